using System;

namespace AlbeTix
{
public class TxVersions
    {
        // versions
        public static String DATABASEVERSION = "1012"; // a database hast at least a db version
        // format DATABASE * 10 000 + INCREASEDATABASEVERSION
        public static String DATABASEVERSIONBASEDONHASH = "A0439E629896C33D04969760A5EEDF7F";
    }
}
