/*
 * Holds public copies of the registry paths, value name and hash text that RegisterCheck also
 * keeps as private constants of its own.
 */
using System;

namespace FenbeLia
{
    public class InstallInfo
    {
        public const String STR_KEY = "SOFTWARE\\PrisaNia\\";
        public const String STR_KEY64 = "SOFTWARE\\Wow6432Node\\PrisaNia\\";
        public const String STR_EXPIRATION = "PTZ Controller Expiration 2.8";
        public const String STR_ENCRYPT = "PTZ Controller v2.8. This is developed by PrisaNia";
    }
}
