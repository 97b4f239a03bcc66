/*
 * Declares a provider that returns all user fields, or the definition of one field by name.
 */
using System;

namespace AlbeTix
{
    public interface BxDataProvider {
        BxUserFieldArray GetFields();

        BxUserTableField Def(String fieldName);
    }
}
