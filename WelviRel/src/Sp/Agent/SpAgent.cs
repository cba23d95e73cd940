using System;
using Sp.Agent.Activation;

namespace Sp.Agent
{
    internal class CryptoBoxActivationExceptionHelper
    {
        /// <summary>
        /// Maps the three USB crypto device activation failures to user guidance. Any other
        /// exception falls through to its own Message. A null exception matches no `is` check and
        /// throws NullReferenceException at the last line.
        /// </summary>
        public static string TranslateErrorMessage(Exception exception)
        {
            if (exception is LinkedLicenseNoStorageActivationServerException)
            {
                return "Activation failed as no USB crypto devices were found. Please plug in your USB device. ";
            }
            if (exception is LinkedLicenseAmbiguousStorageActivationServerException)
            {
                return "Activation failed as too many USB crypto devices were found. Please leave only 1 USB crypto device plugged in and unplug any other devices.";
            }
            if (exception is LicenseTargetEnvironmentMismatchException)
            {
                return "Activation failed - cannot install license in current execution environment. Please make sure that correct USB crypto device is plugged in during activation.";
            }
            return exception.Message;
        } // end of static string TranslateErrorMessage(Exception exception)
    } // end of class CryptoBoxActivationExceptionHelper
} // end of namespace Sp.Agent

namespace Sp.Agent
{
    /// <summary>
    ///     Extensions to manipulate agent data for the v1.0 product.
    /// </summary>
    internal static class SpAgentWelvirel_10Extensions
    {
        public static IProductContext CreateWelvirel_10ProductContext(this IAgentContext that)
        {
            // The product name and version strings are passed as given. Changing either gives a
            // context for a different product and version.
            return that.ProductContextFor("WelviRel", "1.0");
        } // end of static IProductContext CreateWelvirel_10ProductContext(this IAgentContext that)
    } // end of class SpAgentWelvirel_10Extensions
} // end of namespace Sp.Agent

namespace Sp.Agent
{
    internal static class SingleUserStorageStrategy
    {
        public static string LocalApplicationDataFolderPath
        {
            get
            {
                // DoNotVerify returns the path without checking that the folder exists or creating
                // it.
                return Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData,
                                                 Environment.SpecialFolderOption.DoNotVerify);
            }
        } // end of static string LocalApplicationDataFolderPath { get; }
    } // end of class SingleUserStorageStrategy
} // end of namespace Sp.Agent
