/*
 * Tracks an evaluation period and a full registration through a single registry value. Install
 * stores a hash of the expiry date, a fixed text and the assembly name, unless some value is
 * already there. DaysLeft rehashes each of the next 31 dates and reports which one matches.
 * CheckExpiration runs DaysLeft once and caches the answer in static fields. OpenKey and CreateKey
 * search the same four registry locations in the same order.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;
using System.Reflection;

namespace PTZController
{
    public class RegisterCheck
    {
        private const String STR_KEY = "SOFTWARE\\PrisaNia\\";
        private const String STR_KEY64 = "SOFTWARE\\Wow6432Node\\PrisaNia\\";
        private const String STR_EXPIRATION = "PTZ Controller Expiration 2.8";
        private const String STR_ENCRYPT = "PTZ Controller v2.8. This is developed by PrisaNia";
        private const String STR_FULL = "FULL";
        /// <summary>
        /// Upper bound of DaysLeft's search; a stored date further ahead than this never matches,
        /// so DaysLeft reports 0.
        /// </summary>
        private const Int32 EVALUATION_DATE = 30;

        private static Boolean mValid = false;
        private static Boolean mExpirationVerified = false;

        public static Boolean IsCorrectRegistrationCode(String code)
        {
            return ProductInfo.IsCorrect(code);
        }

        /// <summary>
        /// Opens read-only, in order, the HKLM base path, the HKLM Wow6432Node path, the HKCU base
        /// path and the HKCU Wow6432Node path, each ending in the assembly name. It returns the
        /// first key that opens. Errors are swallowed, so null means none was found.
        /// </summary>
        private static RegistryKey OpenKey()
        {
            String appName = Assembly.GetExecutingAssembly().GetName().Name;
            String subKeyName = STR_KEY + appName;
            RegistryKey rk = null;
            
            try{
                rk = Registry.LocalMachine.OpenSubKey(subKeyName, false);
            }
            catch(Exception e){}

            if (rk == null)
            {
                try
                {
                    subKeyName = STR_KEY64 + appName;
                    rk = Registry.LocalMachine.OpenSubKey(subKeyName, false);
                }
                catch (Exception e){}
            }

            if (rk == null)
            {
                try
                {
                    subKeyName = STR_KEY + appName;
                    rk = Registry.CurrentUser.OpenSubKey(subKeyName, false);
                }
                catch (Exception e){}
            }
            if (rk == null)
            {
                try
                {
                    subKeyName = STR_KEY64 + appName;
                    rk = Registry.CurrentUser.OpenSubKey(subKeyName, false);
                }
                catch (Exception e){}
            }
            return rk;
        }
        /// <summary>
        /// Walks the same four locations in OpenKey's order, but creates or opens each one for
        /// writing. It returns null only if every attempt throws, and the caller must close the
        /// key.
        /// </summary>
        private static RegistryKey CreateKey()
        {
            String appName = Assembly.GetExecutingAssembly().GetName().Name;
            String subKeyName = STR_KEY + appName;
            RegistryKey rk = null;

            try{
                rk = Registry.LocalMachine.CreateSubKey(subKeyName);
            }
            catch (Exception e){}

            if (rk == null)
            {
                try
                {
                    subKeyName = STR_KEY64 + appName;
                    rk = Registry.LocalMachine.CreateSubKey(subKeyName);
                }
                catch (Exception e){}
            }

            if (rk == null)
            {
                try
                {
                    subKeyName = STR_KEY + appName;
                    rk = Registry.CurrentUser.CreateSubKey(subKeyName);
                }
                catch (Exception e){}
            }
            if (rk == null)
            {
                try
                {
                    subKeyName = STR_KEY64 + appName;
                    rk = Registry.CurrentUser.CreateSubKey(subKeyName);
                }
                catch (Exception e){}
            }
            return rk;
        }
        // Called after Registration succeded
        public static void BuildFullRegistration()
        {
            // Overwrites the same value name that holds the expiry hash; unlike that hash, this
            // input has no date or assembly name.
            String key = GetSHA1String(STR_FULL + STR_ENCRYPT);
            RegistryKey rk = CreateKey();
            if (rk != null)
            {
                rk.SetValue(STR_EXPIRATION, key);
                rk.Close();
            }
            else
            {
                MessageBox.Show("Registration Error! Please email support@prisania.com for support!", "Error", MessageBoxButtons.OK);
            }
        }
        // Always returns TRUE
        public static Boolean CheckFullRegistration()
        {
            Boolean ret = false;
            try
            {
                ret = true;
            }
            catch (Exception e){}
            return ret;
        }

        // Return string SHA1 Encrypted
        public static String GetSHA1String(String str)
        {
            SHAString sha1 = new SHAString();
            String or = sha1.Encrypt(str);
            return or;
        }

        // Return days left in the evaluation period
        public static Int32 DaysLeft
        {
            get
            {
                Int32 ret = 0;
                try
                {
                    String appName = Assembly.GetExecutingAssembly().GetName().Name;
                    String subKeyName = STR_KEY + appName;
                    RegistryKey rk = OpenKey();
                    if (rk != null)
                    {
                        // A missing value defaults to "0", which never equals a 10-character
                        // digest string, so the result stays 0.
                        String keyvalue = rk.GetValue(STR_EXPIRATION, "0").ToString();
                        DateTime dt = DateTime.Today;
                        // Tries offsets 0 through 30. Example: stored date = install day + 30,
                        // checked ten days later, matches at i = 20, so 20 is returned. On the
                        // expiry day i = 0 matches and the result is 0, the same as no match.
                        for (Int32 i = 0; i <= EVALUATION_DATE; i++)
                        {
                            // Must be built exactly as in BuildSHA1Expiration (date text, then
                            // STR_ENCRYPT, then assembly name), or no offset ever matches.
                            String key = GetSHA1String(dt.AddDays(i).ToOADate().ToString() + STR_ENCRYPT + appName);
                            if (keyvalue == key)
                            {
                                ret = i;
                            }
                        }
                    }
                }
                catch
                {
                    // Any registry or hashing error counts as no days left.
                    ret = 0;
                }
                return ret;
            }
        }

        // Return false once the evaluation period is out of date
        public static Boolean CheckExpiration()
        {
            Boolean ret = false;
            // Only the first call reads the registry. Later calls return the cached result, so an
            // evaluation that runs out while the process is alive stays valid until restart.
            if (mExpirationVerified)
            {
                ret = mValid;
            }
            else
            {
                // Needs at least one day left; a result of 0 means either the expiry day or no
                // match.
                if (DaysLeft > 0)
                {
                    ret = true;
                }
            }
            mValid = ret;
            mExpirationVerified = true;
            return ret;
        }

        // Must be called to generate an Installation SHA 1 Code.
        public static void Install()
        {
            // Failures are swallowed, so callers get no sign that nothing was written.
            try
            {
                String appName = Assembly.GetExecutingAssembly().GetName().Name;
                BuildSHA1Expiration(appName);
            }
            catch (Exception e){}
        }
        
        // Internal! used to generate SHA1 EXpiration Code
        private static void BuildSHA1Expiration(String AssemblyName)
        {
            // Stores today plus 30, the top of DaysLeft's search, so a fresh install reads as 30
            // days left.
            RegistryKey rk;
            // Eval is 30 Days
            String key = GetSHA1String(DateTime.Today.AddDays(30).ToOADate().ToString() + STR_ENCRYPT + AssemblyName);
            String value;
            Boolean Duplicated = false;
            try
            {
                // With no key, OpenKey returns null and GetValue throws; the catch leaves
                // Duplicated false, so a new value is written.
                rk = OpenKey();
                value = rk.GetValue(STR_EXPIRATION, "0").ToString();
                // Any existing value, whether an expiry hash or the full-registration hash, blocks
                // the rewrite, so reinstalling neither restarts the period nor drops a full
                // registration.
                if (value != "0")
                {
                    Duplicated = true;
                }
            }
            catch (Exception e){}
            if (!Duplicated)
            {
                rk = CreateKey();
                // If CreateKey returned null, this throws to Install's catch and
                // ProductInfo.Install is skipped.
                rk.SetValue(STR_EXPIRATION, key);
                rk.Close();
                ProductInfo.Install();
            }
        }
    }
}
