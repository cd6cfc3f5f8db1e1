using System;
using System.Configuration;
using System.IO;
using System.Net.NetworkInformation;
using System.Reflection;
using PTZController.info.prisania.www;

namespace PTZController
{
    /// <summary>
    /// Talks to the registration web service.
    /// </summary>
    public class ProductInfo
    {
        /// <summary>
        /// Address of the registration service, from the appSettings key "RegistrationServiceUrl"
        /// of the program's config file. Each call uses the value it has at that time.
        /// </summary>
        public static String ServiceUrl { get; set; } = ConfigurationManager.AppSettings["RegistrationServiceUrl"];

        /// <summary>
        /// Asks the service whether the key is valid for this machine. A service that cannot be
        /// reached, or answers with an error, counts as not valid.
        /// </summary>
        public static Boolean IsCorrect(String code)
        {
            RegInfo info = new RegInfo();
            info.Key = code;
            info.Volume = GetVolume();
            info.CpuId = GetCpuId();
            info.MacAddress = GetMacAddress();
            info.Build = GetAssemblyName().Version.ToString();
            info.AssemblyName = GetAssemblyName().Name;
            info.AppID = String.Empty;
            info.OS = Environment.OSVersion.ToString();
            try
            {
                RegResult result = CreateService().RegisterPTZController(info);
                return result != null && result.Valid;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Reports a new installation to the service. Errors are left to the caller
        /// (RegisterCheck.Install swallows them).
        /// </summary>
        public static void Install()
        {
            InstallInfo info = new InstallInfo();
            info.Volume = GetVolume();
            info.CpuId = GetCpuId();
            info.MacAddress = GetMacAddress();
            info.Build = GetAssemblyName().Version.ToString();
            info.AssemblyName = GetAssemblyName().Name;
            info.AppID = String.Empty;
            info.OS = Environment.OSVersion.ToString();
            CreateService().InstallPTZController(info);
        }

        private static RegistrationService CreateService()
        {
            RegistrationService service = new RegistrationService();
            service.Url = ServiceUrl;
            return service;
        }

        private static AssemblyName GetAssemblyName()
        {
            return Assembly.GetExecutingAssembly().GetName();
        }

        // Label of the volume the program runs from; empty when it has none.
        private static String GetVolume()
        {
            try
            {
                DriveInfo drive = new DriveInfo(Path.GetPathRoot(AppDomain.CurrentDomain.BaseDirectory));
                return drive.VolumeLabel;
            }
            catch (Exception e)
            {
                return String.Empty;
            }
        }

        // Windows names the processor in the environment; elsewhere there is nothing to send.
        private static String GetCpuId()
        {
            return Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER") ?? String.Empty;
        }

        // Address of the first network adapter that is up and not the loopback one.
        private static String GetMacAddress()
        {
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.OperationalStatus == OperationalStatus.Up
                        && nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        return nic.GetPhysicalAddress().ToString();
                    }
                }
            }
            catch (Exception e){}
            return String.Empty;
        }
    }
}
