/*
 * Declares a service contract for reading and writing settings by string key as string, int,
 * double or bool, with a setter for each getter. It also exposes a read-only string naming the
 * recipient user for unhandled exceptions.
 */
using System;

namespace AlbeTix
{
    public interface BxConfigurationManagementService : BxService
    {
        String GetSettingString(String key);
        int GetSettingInt(String key);
        Double GetSettingDouble(String key);

        bool GetSettingBool(String key);
        // Reciprocals
        void SetSettingString(String key, String value);
        void SetSettingInt(String key, int value);
        void SetSettingDouble(String key, Double value);
        void SetSettingBool(String key, bool value);

        String RecipientUserForUnhandledExceptions { get; }
    }
}
