/*
 * Command-line tool that updates one station, identified by its extension, through the generated
 * SOAP proxy for an administration web service. Main reads flag/value pairs into local settings,
 * installs a process-wide certificate check, and points the proxy at the server over https with
 * preauthenticated credentials. It then calls ChangeStationProfile and, only when -dnd was given,
 * SetDND. Both methods look up the station by the "ext_" address id, take the first match, edit
 * the returned object, and send it back wrapped in a ConfigObject through modifyConfig. Service
 * errors are caught and printed inside each method, not passed up to Main.
 */
using System;

namespace SYTENOR
{
    class Program
    {





        /// <summary>
        /// Options are flag/value pairs in any order, and unknown arguments are skipped. For
        /// example, "-e 200 -np Gold -dnd 1" sets extension "200", profile "Gold" and dnd 1,
        /// leaving the other settings at their defaults.
        /// </summary>
        static void Main(string[] args)
        {
            string username = "bradetec";
            string password = "<password>";
            string server = "localhost:8081";
            string strExtension = "";
            string strFName = "";
            string strLName = "";
            string strNewProfile = "";
            // -1 means the -dnd flag was not given, so SetDND is not called. Any other number is
            // passed on, where 1 enables DND and every other value disables it.
            int dnd = -1;

            // Parse command line 
            for (int i = 0; i < args.Length; i++)
            {
                // Each branch reads its value with args[++i], so the loop's own i++ moves past the
                // value. The later checks in the same pass then test that consumed value, so a
                // value that is itself a flag, as in "-u -p x", is also read as that flag. A flag
                // that is the last argument has no value and is ignored.
                if (args[i].Equals("-u"))
                {
                    if (((i + 1) < args.Length))
                    {
                        username = args[++i];
                    }
                }
                if (args[i].Equals("-p"))
                {
                    if (((i + 1) < args.Length))
                    {
                        password = args[++i];
                    }
                }

                if (args[i].Equals("-s"))
                {
                    if (((i + 1) < args.Length))
                    {
                        server = args[++i];
                    }
                }

                if (args[i].Equals("-e"))
                {
                    if (((i + 1) < args.Length))
                    {
                        strExtension = args[++i];
                    }
                }

                if (args[i].Equals("-f"))
                {
                    if (((i + 1) < args.Length))
                    {
                        strFName = args[++i];
                    }
                }

                if (args[i].Equals("-l"))
                {
                    if (((i + 1) < args.Length))
                    {
                        strLName = args[++i];
                    }
                }

                if (args[i].Equals("-np"))
                {
                    if (((i + 1) < args.Length))
                    {
                        strNewProfile = args[++i];
                    }
                }

                if (args[i].Equals("-dnd"))
                {
                    if (((i + 1) < args.Length))
                    {
                        // Int32.Parse throws on non-numeric text such as "-dnd on". Nothing
                        // catches it here, so Main ends before any service call is made.
                        dnd = Int32.Parse(args[++i]);
                    }
                }

            }

            // Install cert callback
            System.Net.ServicePointManager.ServerCertificateValidationCallback = CertValidationCallback;
            // Create administration webservice object
            AdministrationService.Administration admin = new AdministrationService.Administration();

            // Set SOAP credentials
            admin.Credentials = new System.Net.NetworkCredential(username, password);

            // Enable basic auth
            admin.PreAuthenticate = true;

            // Update the URL
            // When -s is given an empty value, the proxy keeps the default Url it was generated
            // with, not a https URL built from the server.
            if ((null != server && ("" != server)))
            {
                admin.Url = "https://" + server + "/AdministrationService";
            }

            // Runs even when no profile or names were given; it then only prints what it skipped.
            // Its 0/1 result is not used by Main.
            ChangeStationProfile(admin, strExtension, strFName, strLName, strNewProfile, dnd);

            if (dnd != -1 )
            {
                // Runs after ChangeStationProfile, and its own fresh search returns the station as
                // stored after any profile change.
                SetDND(admin, username, password, server, strExtension, dnd);
            }
        }

        /// <summary>
        /// Looks up the station for "ext_"+Extension and changes doNotDisturb on the first address
        /// of the first station only. It always returns 0. When no station matches, nothing is
        /// changed or printed; exceptions are printed.
        /// </summary>
        public static int SetDND(AdministrationService.Administration admin, string Username, string Password, string Server, string Extension, int DND)
        {
            try
            {
                // Find values for station by passing addressId in searchParameters and 
                // calling http://ipaddress/AdministrationService : searchStations

                AdministrationService.searchStationsRequest searchStationRequest = new AdministrationService.searchStationsRequest();
                searchStationRequest.addressId = "ext_"+Extension;
                AdministrationService.searchStationsResponse searchStationResponse = admin.searchStations(searchStationRequest);

                // GetLength(0) on a null stations array throws a NullReferenceException, which the
                // catch below prints.
                if ((searchStationResponse.stations.GetLength(0) > 0))
                {
                    AdministrationService.Station station = searchStationResponse.stations[0];
                    // Only 1 enables DND; for example, -dnd 0 or -dnd 2 both disable it.
                    if ((DND == 1))
                    {
                        station.addresses[0].doNotDisturb = true;
                        Console.WriteLine("Setting DND to enabled.");
                    }
                    else
                    {
                        station.addresses[0].doNotDisturb = false;
                        Console.WriteLine("Setting DND to disabled.");
                    }
                    // Without the Specified flag the serializer leaves doNotDisturb out of the request.
                    station.addresses[0].doNotDisturbSpecified = true;
                    // The whole station, as read from searchStations, is sent back with only the
                    // DND fields changed.
                    AdministrationService.ConfigObject configItem = new AdministrationService.ConfigObject();
                    configItem.Item = station;
                    AdministrationService.modifyConfigRequest modifyConfigRequest = new AdministrationService.modifyConfigRequest();
                    modifyConfigRequest.configObject = configItem;
                    // change the station via modifyConfig
                    admin.modifyConfig(modifyConfigRequest);
                    Console.WriteLine("DND changed.");
                }
            }
            catch (Exception e)
            {
                // Report the error on the console
                Console.WriteLine(e.ToString());
            }

            return 0;
        }

        public static bool CertValidationCallback(object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
        {
            // Accepts the server certificate only when SslPolicyErrors is None. Any name-mismatch,
            // unavailable or chain error makes the https call fail. The callback applies to every
            // connection in the process.
            return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
        }

        /// <summary>
        /// Runs three stages in order: profile change, name change on the address, then name change
        /// on the first user-centric user holding the extension. Returns 1 when the station or
        /// profile is not found, otherwise 0. An exception stops the remaining stages and leaves
        /// result as it was.
        /// </summary>
        private static int ChangeStationProfile(AdministrationService.Administration admin, String extension, String NewFName, String NewLName, string NewProfileName, int DND)
        {
            int result = 0;
            Console.WriteLine("Change request for: " + extension + " " + NewFName + " " + NewLName + " " + NewProfileName);
            try 
            { 
            // Find values for station by passing addressId in searchParameters and 
            // calling http://ipaddress/AdministrationService : searchStations

            AdministrationService.searchStationsRequest searchStationRequest = new AdministrationService.searchStationsRequest();
            // For extension "200" the station is looked up by addressId "ext_200"; an empty
            // extension searches for "ext_".
            searchStationRequest.addressId = "ext_"+extension;
            AdministrationService.searchStationsResponse searchStationResponse = admin.searchStations(searchStationRequest);

            if ((searchStationResponse.stations.GetLength(0) > 0))
            {
                AdministrationService.Station station = searchStationResponse.stations[0];
                
                // Change station profile
                if (NewProfileName.Length > 0)
                {
                    // Check for profile
                    AdministrationService.getConfigRequest getRequest = new AdministrationService.getConfigRequest();
                    getRequest.configObjectType = AdministrationService.ConfigObjectType.Profile;
                    getRequest.objectId = NewProfileName;

                    // The profile is assigned only when getConfig on a Profile with that id
                    // reports Success, so a misspelled name leaves the station unchanged.
                    if (admin.getConfig(getRequest).result == AdministrationService.ConfigResult.Success)
                    {
                        station.profile = NewProfileName;
                        AdministrationService.ConfigObject configItem = new AdministrationService.ConfigObject();
                        configItem.Item = station;
                        AdministrationService.modifyConfigRequest modifyConfigRequest = new AdministrationService.modifyConfigRequest();
                        modifyConfigRequest.configObject = configItem;
                        // change the station via modifyConfig
                        admin.modifyConfig(modifyConfigRequest);

                        Console.WriteLine("Changing station profile to: " + NewProfileName);
                    }
                    else
                    {
                        Console.WriteLine("Can't find class service profile.");
                        // A missing profile sets result to 1, but the name changes below still
                        // run.
                        result = 1;
                    }
                }
                else
                {
                    // An empty -np is not treated as an error, and result stays 0.
                    Console.WriteLine("Profile name not specified.");
                }

                    // Change name directly on the address
                    if (NewFName.Length > 0 || NewLName.Length >0)
                    {
                        AdministrationService.searchAddressesRequest searchAddressRequest = new AdministrationService.searchAddressesRequest();
                        // Addresses are searched by the bare extension value, unlike the "ext_" id
                        // used for stations.
                        searchAddressRequest.addressValue = extension;
                        AdministrationService.searchAddressesResponse addressResponse = admin.searchAddresses(searchAddressRequest);

                        if ((addressResponse.addresses.GetLength(0) > 0))
                        {
                            AdministrationService.Address address = addressResponse.addresses[0];

                            // Only the names given are written; a blank -f or -l leaves that name
                            // as it was.
                            if (NewFName.Length > 0) address.firstName = NewFName;
                            if (NewLName.Length > 0) address.lastName = NewLName;
                            Console.WriteLine("Changing station names first [" + address.firstName + "] Last [" + address.lastName + "]");

                            AdministrationService.ConfigObject configItem = new AdministrationService.ConfigObject();
                            configItem.Item = address;
                            AdministrationService.modifyConfigRequest modifyConfigRequest = new AdministrationService.modifyConfigRequest();
                            modifyConfigRequest.configObject = configItem;
                            // change the address via modifyConfig
                            admin.modifyConfig(modifyConfigRequest);
                        }
                        else
                        {
                            Console.WriteLine("Unable to read address.");
                        }


                        // Check to see if I need to change the associated user
                        
                        AdministrationService.listConfigRequest listConfigRequest = new AdministrationService.listConfigRequest();
                        // Lists every user so that a user-centric user whose address list holds
                        // this extension gets the same name change.
                        listConfigRequest.configObjectType = AdministrationService.ConfigObjectType.User;
                        AdministrationService.listConfigResponse listResponse = admin.listConfig(listConfigRequest);

                        if (listResponse.result == AdministrationService.ConfigResult.Success)
                        {

                            // Same id form as the station lookup, for example "ext_200".
                            string SearchExt = "ext_" + extension;

                            // Cycle through the users
                            foreach (AdministrationService.User thisUser in listResponse.users)
                            {

                                // Check to see if this user has user-centric behavior
                                if (thisUser.userCentricBehavior == true)
                                {
                                    Console.WriteLine("Searching for extension in user " + thisUser.id);

                                    // Look through the addresses for the extension to be changed
                                    foreach (AdministrationService.UserAddress thisAddress in thisUser.addresses)
                                    {
                                        if (thisAddress.addressId == SearchExt)
                                        {
                                            // After the first matching user is updated the method
                                            // returns, so at most one user is renamed.
                                            Console.WriteLine("Found " + thisAddress.addressId + " in user " + thisUser.id);

                                            // Found the extension in the current user
                                            AdministrationService.ConfigObject configItem = new AdministrationService.ConfigObject();

                                            // Change the name
                                            if (NewFName.Length > 0) thisUser.firstName = NewFName;
                                            if (NewLName.Length > 0) thisUser.lastName = NewLName;
                                            Console.WriteLine("Changing station names first [" + thisUser.firstName + "] Last [" + thisUser.lastName + "]");

                                            // The whole user object from listConfig is sent back
                                            // with only the names changed.
                                            configItem.Item = thisUser;
                                            AdministrationService.modifyConfigRequest modifyConfigRequest = new AdministrationService.modifyConfigRequest();
                                            modifyConfigRequest.configObject = configItem;
                                            // change the user via modifyConfig
                                            admin.modifyConfig(modifyConfigRequest);

                                            // Exit method
                                            return result;

                                        }
                                    }

                                }

                            }
                        }
                    }
                    else
                {
                    // With both names empty, neither the address nor the users are read or
                    // changed.
                    Console.WriteLine("First and Last name are both blank.");
                }
            }
                else
                {
                    // With no station for the extension, no profile or name change is attempted.
                    Console.WriteLine("Can't find the station bound to extension");
                    result = 1;
                }
            }
                catch (Exception e)
            {
                // Report the error on the console
                Console.WriteLine(e.ToString());
            }


            // Reached when no names were given, when no user-centric user held the extension, or
            // after an exception was printed.
            return result;
        }
    }
}
