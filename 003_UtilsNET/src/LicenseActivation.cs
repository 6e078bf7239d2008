/*
 * Deactivates a license key through the activation web service and reports the outcome to a native
 * caller as an integer code, plus an error text written into a caller-owned buffer. The code first
 * clears that buffer, then configures process-wide TLS settings and builds a binding for the given
 * address. It probes the address over plain HTTP, and only on a 200 response sends Deactivate.
 * Service faults are mapped to negative codes, and their message is copied back before returning.
 */
using System;
using System.Runtime.InteropServices;
using Utils.NET.LicenseActivationService;

namespace Utils.NET
{
    /// <summary>
    /// Used by lblinstall.dll to deactivate our license key.
    /// </summary>
    public static class LicenseActivation
    {
        /// <summary>
        /// Size of the caller's error buffer in bytes; the caller must supply at least this many
        /// writable bytes.
        /// </summary>
        private static readonly int max_Path = 260;

        /// <summary>
        /// Returns 0 on success, -2 to -5 for known deactivation faults, -1 for any other service
        /// fault, and -6 for a non-OK probe, a network failure or any other exception.
        /// </summary>
        public static int DeactivateKeyDotNET(
            [MarshalAs(UnmanagedType.LPStr)] String licenseKey, 
            [MarshalAs(UnmanagedType.LPStr)] String url, 
            [MarshalAs(UnmanagedType.LPStr)] String language, 
            IntPtr pointerToErrorMessage)
        {
            // The key is masked so it never reaches the log file.
            LogTools.WriteLog($"Started with parameters (***, {url})");
            int ret = 0;
            try
            {
                string str = Marshal.PtrToStringAnsi(pointerToErrorMessage);
                ///
                /// Zero 260 bytes so that we can return max 260 ANSI chars as message.
                ///
                Marshal.Copy(new byte[max_Path], 0, pointerToErrorMessage, max_Path);
                // Stays empty unless a service fault supplies a message, so success and -6 paths
                // copy nothing and leave the buffer zeroed.
                byte[] errorMessage = new byte[0];

                // These settings are process-wide and affect every later HTTPS call in the
                // process, not just this one.
                System.Net.ServicePointManager.ServerCertificateValidationCallback = (sender, certificate, chain, sslPolicyErrors) =>
                {
                    return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
                };
                // The OR adds TLS 1.1 and 1.2 while keeping whatever protocols were already
                // enabled.
                System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;

                System.ServiceModel.BasicHttpBinding basicHttpBinding = new System.ServiceModel.BasicHttpBinding();
                basicHttpBinding.MaxReceivedMessageSize = 2147483647L; 
                System.ServiceModel.EndpointAddress endpoint = new System.ServiceModel.EndpointAddress(url);
                // Transport security is needed for https addresses; a plain http address keeps the
                // binding's default mode.
                if (endpoint.Uri.Scheme == Uri.UriSchemeHttps)
                {
                    basicHttpBinding.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                }

                LogTools.WriteLog($"Connecting to LicenseActivationClient on {url}");
                using (LicenseActivationClient client = new LicenseActivationClient(basicHttpBinding, endpoint))
                {
                    ActivationInputData activationInputData = new ActivationInputData();
                    activationInputData.KeyNumber = licenseKey;
                    activationInputData.Language = language;

                    try
                    {
                        // The probe, with a 10-second timeout, fails fast on an unreachable
                        // service before the service call is attempted.
                        System.Net.HttpWebRequest webReq = System.Net.WebRequest.Create(client.Endpoint.Address.Uri) as System.Net.HttpWebRequest;
                        webReq.Timeout = 10000;

                        using (System.Net.HttpWebResponse response = webReq.GetResponse() as System.Net.HttpWebResponse)
                        {
                            if (response.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                LogTools.WriteLog($"Calling LicenseActivationClient.Deactivate(***)");
                                client.Deactivate(activationInputData);
                                LogTools.WriteLog($"Calling LicenseActivationClient.Deactivate successfull");
                            }
                            else
                            {
                                // Reached only for a response that is not 200 but did not make
                                // GetResponse throw.
                                ret = -6;
                            }
                        }
                    }
                    catch (System.ServiceModel.FaultException<ActivationFault> loginException)
                    {
                        errorMessage = System.Text.Encoding.UTF8.GetBytes(loginException.Detail.ErrorMessage);
                        LogTools.WriteLog($"Calling LicenseActivationClient.Deactivate failed. Reason: {loginException.Detail.ErrorMessage}");
                        
                        switch (loginException.Detail.ErrorCode)
                        {
                            case ActivationErrorCode.LicenseKeyWasAlreadyDeactivated:
                                ret = -2;
                                break;
                            case ActivationErrorCode.LicenseKeyIsNotFoundInDatabase:
                                ret = -3;
                                break;
                            case ActivationErrorCode.LicenseKeyIsNotValidForDeactivation:
                                ret = -4;
                                break;
                            case ActivationErrorCode.LicenseKeyWasNotActivatedYetAndCanNotBeDeactivated:
                                ret = -5;
                                break;
                            default:
                                ret = -1;
                                break;
                        }
                    }
                    catch (Exception e)
                    {
                        LogTools.WriteLog($"Calling LicenseActivationClient.Deactivate failed with Exception. Reason: {e.Message}");
                        ret = -6;
                    }
                }

                // Copying at most 259 bytes leaves the last byte zero from the earlier clear, so
                // the text stays NUL-terminated. For example, a 300-byte message is cut to 259
                // bytes.
                Marshal.Copy(errorMessage, 0, pointerToErrorMessage, Math.Min(errorMessage.Length, max_Path - 1));
                LogTools.WriteLog($"Returning value {ret}");
            }
            catch (Exception e)
            {
                LogTools.WriteLog($"DeactivateKeyDotNET returns Exception ({e.Message}, {e.StackTrace})");
                // The outer catch also covers failures before the client is built, such as an
                // invalid address string.
                ret = -6;
            }

            return ret;
        }
    }
}
