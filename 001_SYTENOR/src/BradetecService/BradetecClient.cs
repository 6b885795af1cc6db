/*
 * Wraps a SOAP proxy for the service in a static client that opens one session and then sends
 * telephony requests: address listing, monitoring, call control, presence, text chat, forwarding
 * profiles, call history and event polling. StartSession has to run first, because it builds the
 * proxy through BradetecFactory (credentials, HTTPS endpoint, certificate check) and stores the
 * session id that each later request copies from m_Session. The operations catch their exceptions
 * and print them to the console instead of throwing. A true result means only that the request
 * came back without an exception. Exception text containing "No session" sets a flag read through
 * SessionLost, and FetchEvents records through FetchEventsFailed whether its latest poll failed.
 */
using System;
using System.Net;

namespace SYTENOR.BradetecService {
	internal class BradetecClient {
		/// <summary>
		/// Holds "" until a StartSession call gets Success back, then holds the id the server
		/// returned.
		/// </summary>
		public static string Session
		{
			get
			{
				return m_Session;
			}
		}

		/// <summary>
		/// Returns true only when the server answers Success. Other result codes print a message
		/// and return false, and an exception is printed and also gives false. m_Service is
		/// assigned before the request is sent, so after a refused start the other methods still
		/// get past their null checks and send whatever m_Session already held.
		/// </summary>
		public static bool StartSession(string server, string username, string password)
		{
			bool result = false;
			try
			{
				// Create a service with the right credentials
				m_Service = BradetecFactory.Create(username, password);

				// Configure the server we want to connect to
				BradetecFactory.SetServerAddress(m_Service, server);

				// These fields tell the server which client is connecting; host is the local
				// machine name from DNS.
				startSessionRequest request = new startSessionRequest();
				{
					request.application = "Sample";
					request.host = Dns.GetHostName();
					request.info = "Northwind's sample application";
				};

				// Call startSession to start-up a connection to the server
				startSessionResponse response = m_Service.startSession(request);
				if (response.result == SessionResult.Success)
				{
					// if ok, store the session and signal success with true
					m_Session = response.session;
					result = true;
				}
				else
				{
					// If there is any kind of error we do as many others, we printout a message
					// in the console.
					if (response.result == SessionResult.NoPermission)
					{
						Console.WriteLine("You don't have permission to use this service");
					}
					else if (response.result == SessionResult.ServiceDown)
					{
						Console.WriteLine("This Bradetec system is currently out of service");
					}
					else
					{
						Console.WriteLine("Unknown error when starting a session");
					}
				}
			}
			catch (Exception e)
			{
				Console.WriteLine(e.ToString());
			}

			return result;
		}

		/// <summary>
		/// Returns the entries sorted by last name, or null when no proxy exists, the call threw,
		/// or the server sent none. An empty array is turned into null, so callers only need a null
		/// check.
		/// </summary>
		public static AddressEntry[] AddressEntries()
		{
			AddressEntry[] arrayResult = null;

			if (m_Service != null)
			{
				try
				{
					addressEntriesRequest request = new addressEntriesRequest();
					{
						request.session = m_Session;
						// Each Specified flag has to be true or the serializer leaves the matching
						// value out of the request; the same holds for sortSpecified below.
						request.monitorOnlySpecified = true;
						request.monitorOnly = true;
						request.type = "ext";
						request.sortSpecified = true;
						request.sort = Sort.LastName;
					};

					addressEntriesResponse response = m_Service.addressEntries(request);
					if (response.addresses != null && response.addresses.Length > 0)
					{
						arrayResult = response.addresses;
					}
				}
				catch (Exception e)
				{
					Console.WriteLine(e.ToString());
				}
			}

			return arrayResult;
		}

		/// <summary>
		/// Asks for monitoring of every given terminal in one request. It returns true whenever the
		/// request completes, even if the server refused some or all terminals, because
		/// per-terminal refusals are only printed.
		/// </summary>
		public static bool StartMonitoring(Address[] terminals)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					startMonitoringRequest request = new startMonitoringRequest();
					{
						request.session = m_Session;
						request.terminals = terminals;
					};

					startMonitoringResponse response = m_Service.startMonitoring(request);
					if (response.results != null)
					{
						// pos pairs each result with the terminal at the same index, so results
						// are read in request order. For example, the third result is reported
						// against terminals[2]. Result codes not tested below print nothing.
						int pos = 0;
						foreach (MonitoringResult monResult in response.results)
						{
							if (monResult == MonitoringResult.NoPermission)
							{
								Console.WriteLine("No permision to monitor address " + terminals[pos].value);
							}
							else if (monResult == MonitoringResult.NoSuchTerminal)
							{
								Console.WriteLine("No such terminal " + terminals[pos].value);
							}
							else if (monResult == MonitoringResult.OtherFailure)
							{
								Console.WriteLine("Monitor failed " + terminals[pos].value);
							}
							pos++;
						}
					}

					result = true;
				}
				catch (Exception e)
				{
                    // A lost session is detected only by searching the exception text. The flag is
                    // never cleared anywhere in this class, so after one match SessionLost stays
                    // true.
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Dials number from the given terminal. The returned result code is only printed through
		/// CheckCallControlResult, so a refused call still returns true as long as the request
		/// itself completed.
		/// </summary>
		public static bool MakeCall(Address terminal, string number)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					makeCallRequest request = new makeCallRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.number = number;
					};

					makeCallResponse response = m_Service.makeCall(request);
					// A null response skips the result check but is still reported as success.
					if (response != null) CheckCallControlResult(response.result);

					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Same pattern as MakeCall: call identifies which call on the terminal to answer, and
		/// refusal codes are printed, not returned.
		/// </summary>
		public static bool AnswerCall(Address terminal, int call)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					answerCallRequest request = new answerCallRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.call = call;
					};

					answerCallResponse response = m_Service.answerCall(request);
					if (response != null) CheckCallControlResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Same pattern as AnswerCall, clearing the call identified by call on the given terminal.
		/// </summary>
		public static bool HangupCall(Address terminal, int call)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					hangupCallRequest request = new hangupCallRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.call = call;
					};

					hangupCallResponse response = m_Service.hangupCall(request);
					if (response != null) CheckCallControlResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Like HangupCall, with number as the transfer target sent alongside the call id.
		/// </summary>
		public static bool TransferCall(Address terminal, int call, string number)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					transferCallRequest request = new transferCallRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.call = call;
						request.number = number;
					};

					transferCallResponse response = m_Service.transferCall(request);
					if (response != null) CheckCallControlResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Same request shape and error handling as AnswerCall; the result goes through the shared
		/// call control check.
		/// </summary>
		public static bool HoldCall(Address terminal, int call)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					holdCallRequest request = new holdCallRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.call = call;
					};

					holdCallResponse response = m_Service.holdCall(request);
					if (response != null) CheckCallControlResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Mirror of HoldCall using the unhold request; it shares the same call control result
		/// messages.
		/// </summary>
		public static bool UnholdCall(Address terminal, int call)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					unholdCallRequest request = new unholdCallRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.call = call;
					};

					unholdCallResponse response = m_Service.unholdCall(request);
					if (response != null) CheckCallControlResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Sends state and note for the terminal; a refusal code is printed by CheckPresenceResult
		/// while the method still returns true.
		/// </summary>
		public static bool SetPresence(Address terminal, PresenceState state, string note)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					setPresenceRequest request = new setPresenceRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.state = state;
						request.note = note;
					};

					setPresenceResponse response = m_Service.setPresence(request);
					if (response != null) CheckPresenceResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// thread is passed through unchanged to the server with the text and font. Failure codes
		/// such as an offline or unreachable user are printed, not returned.
		/// </summary>
		public static bool SendTextChat(Address address, string displayName, string text, TextChatFont font, uint thread)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					sendTextChatRequest request = new sendTextChatRequest();
					{
						request.session = m_Session;
						request.address = address;
						request.displayName = displayName;
						request.text = text;
						request.font = font;
						request.thread = thread;
					};

					sendTextChatResponse response = m_Service.sendTextChat(request);
					if (response != null) CheckTextChatResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// active is written only when a response arrives, so on any failure the caller's value
		/// stays as it was. The profiles are returned even when the result code reports a failure,
		/// because the check only prints.
		/// </summary>
		public static ForwardingProfile[] ForwardingProfiles(Address terminal, ref string active)
		{
			ForwardingProfile[] arrayResult = null;

			if (m_Service != null)
			{
				try
				{
					listForwardingProfilesRequest request = new listForwardingProfilesRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
					};

					listForwardingProfilesResponse response = m_Service.listForwardingProfiles(request);
					if (response != null)
					{
						CheckForwardingResult(response.result);
						arrayResult = response.profiles;
						active = response.active;
					}
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return arrayResult;
		}

		/// <summary>
		/// state is applied to the profile named by profile. The result is printed by
		/// CheckForwardingResult, and true means only that the request completed.
		/// </summary>
		public static bool ModifyForwardingProfile(Address terminal, string profile, ForwardingProfileState state)
		{
			bool result = false;

			if (m_Service != null)
			{
				try
				{
					modifyForwardingProfileRequest request = new modifyForwardingProfileRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.profile = profile;
						request.state = state;
					};

					modifyForwardingProfileResponse response = m_Service.modifyForwardingProfile(request);
					if (response != null) CheckForwardingResult(response.result);
					result = true;
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return result;
		}

		/// <summary>
		/// Requests both incoming and outgoing calls, with max sent as the cap on the number of
		/// logs. maxLogsSpecified must be set or max would not be serialized.
		/// </summary>
		public static CallLog[] CallHistory(Address terminal, uint max)
		{
			CallLog[] arrayResult = null;

			if (m_Service != null)
			{
				try
				{
					callHistoryRequest request = new callHistoryRequest();
					{
						request.session = m_Session;
						request.terminal = terminal;
						request.maxLogsSpecified = true;
						request.maxLogs = max;
						request.incoming = true;
						request.outgoing = true;
					};

					callHistoryResponse response = m_Service.callHistory(request);
					if (response != null)
					{
						arrayResult = response.history;
						// The history is taken before the result check, so a failure code still
						// returns whatever history array the response holds.
						CheckCallHistoryResult(response.result);
					}
				}
				catch (Exception e)
				{
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
					Console.WriteLine(e.ToString());
				}
			}

			return arrayResult;
		}

		/// <summary>
		/// Polls for events, passing the caller's received value to the server. The failure flag is
		/// reset first so FetchEventsFailed describes only this latest call. Null comes back on a
		/// timeout, an exception or an empty response.
		/// </summary>
		public static Event[] FetchEvents(ulong received)
		{
			Event[] arrayResult = null;
			m_FetchEventsFailed = false;
			try
			{
				fetchEventsRequest request = new fetchEventsRequest();
				{
					request.session = m_Session;
					request.received = received;
				};

				fetchEventsResponse response = m_Service.fetchEvents(request);
				arrayResult = response.events;
			}
			catch (WebException e)
			{
                // A timeout is not treated as a failure: it returns null with FetchEventsFailed
                // false, so the caller can simply poll again.
                if (e.Status != System.Net.WebExceptionStatus.Timeout)
                {
                    if (e.ToString().IndexOf("No session") >= 0)
                    {
                        m_SessionLost = true;
                    }
                    Console.WriteLine(e.Message);
                    m_FetchEventsFailed = true;
                }
			}
			catch (Exception e)
			{
				if (e.ToString().IndexOf("No session") >= 0)
				{
					m_SessionLost = true;
				}
				Console.WriteLine(e.Message);
				// A fault mentioning "No events available" is an empty poll and leaves the flag
				// false; any other exception marks the poll failed.
				if (e.ToString().IndexOf("No events available") < 0)
				{
					m_FetchEventsFailed = true;
				}
			}

			return arrayResult;
		}

		/// <summary>
		/// Reflects only the most recent FetchEvents call, because each call resets the flag before
		/// trying.
		/// </summary>
		public static bool FetchEventsFailed()
		{
			return m_FetchEventsFailed;
		}

		/// <summary>
		/// Becomes true once any request fails with "No session" in its exception text, and stays
		/// true from then on.
		/// </summary>
		public static bool SessionLost()
		{
			return m_SessionLost;
		}

		/// <summary>
		/// Turns a call control result code into a console message. Codes not listed below print
		/// nothing, and the method never throws or returns a status.
		/// </summary>
		private static void CheckCallControlResult(CallControlResult result)
		{
			switch (result)
			{
				case CallControlResult.NoPermission:
					Console.WriteLine("No permision for call control");
					break;
				case CallControlResult.NoSuchTerminal:
					Console.WriteLine("No such address");
					break;
				case CallControlResult.InvalidCallState:
					Console.WriteLine("Invalid call state");
					break;
				case CallControlResult.NoSuchCall:
					Console.WriteLine("No such call");
					break;
				case CallControlResult.TerminalUnavailable:
					Console.WriteLine("This terminal is not available");
					break;
				case CallControlResult.InvalidNumber:
					Console.WriteLine("This is an invalid number");
					break;
				case CallControlResult.TerminalIsBusy:
					Console.WriteLine("This terminal is already performing a call control operation");
					break;
				case CallControlResult.TerminalOutOfService:
					Console.WriteLine("This terminal is out of service");
					break;
				case CallControlResult.OtherFailure:
					Console.WriteLine("The call control operation failed");
					break;
			}
		}

		/// <summary>
		/// Shared by ForwardingProfiles and ModifyForwardingProfile; a code not listed prints
		/// nothing.
		/// </summary>
		private static void CheckForwardingResult(ForwardingResult result)
		{
			switch (result)
			{
				case ForwardingResult.NoPermission:
					Console.WriteLine("No permision to list profiles");
					break;
				case ForwardingResult.NoSuchTerminal:
					Console.WriteLine("No such address");
					break;
				case ForwardingResult.NoSuchProfile:
					Console.WriteLine("No such profile");
					break;
				case ForwardingResult.OtherFailure:
					Console.WriteLine("The forwarding operation failed");
					break;
			}
		}

		/// <summary>
		/// Used only by SetPresence; a code not listed prints nothing.
		/// </summary>
		private static void CheckPresenceResult(PresenceResult result)
		{
			switch (result)
			{
				case PresenceResult.NoPermission:
					Console.WriteLine("No permision to set presence");
					break;
				case PresenceResult.NoSuchTerminal:
					Console.WriteLine("No such address");
					break;
				case PresenceResult.UserOffline:
					Console.WriteLine("This user is currently offline");
					break;
				case PresenceResult.InvalidPresenceState:
					Console.WriteLine("This state cannot be set");
					break;
				case PresenceResult.OtherFailure:
					Console.WriteLine("The presence operation failed");
					break;
			}
		}

		/// <summary>
		/// Used only by SendTextChat; a code not listed prints nothing.
		/// </summary>
		private static void CheckTextChatResult(TextChatResult result)
		{
			switch (result)
			{
				case TextChatResult.NoPermission:
					Console.WriteLine("No permision to send text chat");
					break;
				case TextChatResult.NoSuchTerminal:
					Console.WriteLine("No such address");
					break;
				case TextChatResult.UserOffline:
					Console.WriteLine("This user is currently offline");
					break;
				case TextChatResult.TextChatUnavailable:
					Console.WriteLine("Text chat is not supported on this terminal");
					break;
				case TextChatResult.UserUnreachable:
					Console.WriteLine("This user cannot be reached");
					break;
				case TextChatResult.OtherFailure:
					Console.WriteLine("Text chat failed");
					break;
			}
		}

		/// <summary>
		/// Used only by CallHistory; a code not listed prints nothing.
		/// </summary>
		private static void CheckCallHistoryResult(CallHistoryResult result)
		{
			switch (result)
			{
				case CallHistoryResult.NoPermission:
					Console.WriteLine("No permision for call history");
					break;
				case CallHistoryResult.NoSuchTerminal:
					Console.WriteLine("No such address");
					break;
				case CallHistoryResult.OtherFailure:
					Console.WriteLine("Call history operation failed");
					break;
			}
		}

		// Client member variables
		static private string m_Session = "";
		/// <summary>
		/// Stays null until StartSession runs. While it is null, most methods return null or false
		/// without contacting the server.
		/// </summary>
		static private Bradetec m_Service = null;
		/// <summary>
		/// Set by the exception handlers, read through SessionLost, and never reset.
		/// </summary>
		static private bool m_SessionLost = false;
		/// <summary>
		/// Cleared at the start of each FetchEvents call and set there on a non-timeout failure.
		/// </summary>
		static private bool m_FetchEventsFailed = false;
	}

	// This could be a single class but it was created seperated to make this
	// sample more readable
	public class BradetecFactory
	{
		// Create a SOAP proxy class for the Bradetec service and add the needed credentials
		public static Bradetec Create(string username, string password)
		{
			// ServicePointManager applies this callback to every HTTPS connection in the process,
			// not only this proxy, and each Create call assigns it again.
			ServicePointManager.ServerCertificateValidationCallback = CertValidationCallback;
			Bradetec service = new Bradetec();
			{
				service.Credentials = new System.Net.NetworkCredential(username, password);
				service.PreAuthenticate = true;
			};

			return service;
		}

		// Change the endpoint address to match the Bradetec Service you are accessing
		public static void SetServerAddress(Bradetec service, string address)
		{
			// A null or empty address leaves the proxy's existing Url untouched.
			if (address != null && address != "")
			{
				string fullAddress = "";
				if (address.IndexOf(':') >= 0)
				{
					fullAddress = "https://" + address + "/BradetecService";
				}
				else
				{
					// Default is port 8081
					fullAddress = "https://" + address + ":8081/BradetecService";
				}
				service.Url = fullAddress;
			}
		}

		// This method is called upon to verify the Bradetec service's SSL certificate.
		// Only certificates that pass the standard validation without policy errors are accepted.
		public static bool CertValidationCallback(
        System.Object sender,
        System.Security.Cryptography.X509Certificates.X509Certificate certificate,
        System.Security.Cryptography.X509Certificates.X509Chain chain,
        System.Net.Security.SslPolicyErrors sslPolicyErrors)
		{
			// Returning false makes the TLS handshake fail. The resulting exception is caught by
			// the calling method, for example StartSession, which prints it and returns false.
			return (sslPolicyErrors == System.Net.Security.SslPolicyErrors.None);
		}
	}

}
