namespace ElvoZa
{
	using Microsoft.VisualBasic;
	using Microsoft.VisualBasic.CompilerServices;
	using SMStransferV3;
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.IO;
	using System.Net;
	using System.Reflection;
	using System.Runtime.InteropServices;

	/// <summary>
	/// Places parts orders for a ticket, one request per supplier store directory.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), ComClass]
	public class clsSOLDEMEXOrdering : clsSOLDEMEXOrdering._clsSOLDEMEXOrdering
	{
		// Methods
		[DebuggerNonUserCode]
		public clsSOLDEMEXOrdering()
		{
		}

		/// <summary>
		/// Sends one order for each distinct JobberMCLdir among parts with status ORDER. It then
		/// stamps those parts with a confirmation and messages the ticket. Failures are traced and
		/// shown, never thrown to the caller.
		/// </summary>
		public void PlaceOrderFromSMS(SMSticket xoSMSticket)
		{
			string str2 = (MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name);
			// Directories in first-seen order, upper-cased and trimmed, so spellings of one directory
			// that differ in case or spacing give one order.
			List<string> list = new List<string>();
			clsMclStoreWrapper wrapper = new clsMclStoreWrapper(true);
			try
			{
				basMain.TraceForm.TraceMessage(str2, "MESSAGE", "PlaceOrderStarted");
				foreach (SMSgroup group in xoSMSticket.Groups)
				{
					foreach (SMSpart current in group.Parts)
					{
						if (current.Status == "ORDER")
						{
							if (!list.Contains(Strings.UCase(Strings.Trim(current.JobberMCLdir))))
							{
								basMain.TraceForm.TraceMessage(str2, "MESSAGE", "Adding " + current.JobberMCLdir);
								list.Add(Strings.UCase(Strings.Trim(current.JobberMCLdir)));
							}
						}
					}
				}
				try
				{
					List<string>.Enumerator enumerator = list.GetEnumerator();
					try
					{
						while (enumerator.MoveNext())
						{
							string item = enumerator.Current;
							basMain.TraceForm.TraceMessage(str2, "MESSAGE", "Each dir in arr: " + item);
							bool send = false;
							// Upper-cased and trimmed before the store lookup and the part match.
							item = Strings.UCase(Strings.Trim(item));
							clsMclStoreXref xrefInfoByMclDir = wrapper.GetXrefInfoByMclDir(item);
							clsPartOrderRequest request = new clsPartOrderRequest();
							request.TAMSAccountID = xrefInfoByMclDir.TAMSAccountID;
							request.TAMSStoreID = xrefInfoByMclDir.TAMSStoreID;
							request.PONumber = xoSMSticket.OrderPoNum;
							foreach (SMSgroup group2 in xoSMSticket.Groups)
							{
								basMain.TraceForm.TraceMessage(str2, "MESSAGE", "each group");
								foreach (SMSpart part2 in group2.Parts)
								{
									basMain.TraceForm.TraceMessage(str2, "MESSAGE", "each part");
									if (part2.Status == "ORDER")
									{
										basMain.TraceForm.TraceMessage(str2, "MESSAGE", "status is order ");
										// This match ignores case and surrounding spaces.
										if (Strings.UCase(Strings.Trim(part2.JobberMCLdir)) == Strings.UCase(Strings.Trim(item)))
										{
											basMain.TraceForm.TraceMessage(str2, "MESSAGE", "mcl dir match");
											send = true;
											clsPartOrderIn order = new clsPartOrderIn();
											order.LineCode = part2.LineCode;
											order.OrderQuantity = Convert.ToInt32(part2.OrderQty);
											order.PartNumber = part2.ItmNumMfr;
											// A part that fails to add is reported and left out.
											// The rest of the order still goes out.
											try
											{
												request.PartsToOrder.Add(order);
											}
											catch (Exception exception)
											{
												ProjectData.SetProjectError(exception);
												Exception ex = exception;
												basMain.DebugErrorTrace(str2, ex);
												acrSTDlib.ErrorTraceToFile(str2, ref ex);
												basMain.DisplayErrorMessage(str2, ref ex);
												ProjectData.ClearProjectError();
											}
										}
									}
								}
							}
							basMain.TraceForm.TraceMessage(str2, "MESSAGE", "send order = " + Conversions.ToString(send));
							if (send)
							{
								basMain.TraceForm.TraceMessage(str2, "MESSAGE", "");
								basMain.TraceForm.TraceMessage(str2, "XML OUT", basMain.SerializeObjectToXML(request));
								// Taken before sending: "OrdOn" plus month/day and 24-hour time.
								// It carries no year.
								string str4 = "OrdOn" + Strings.Format(DateTime.Now, "MM/dd HH:mm");
								string str3 = this.SendRequest(basMain.SerializeObjectToXML(request));
								basMain.TraceForm.TraceMessage(str2, "XML In", str3);
								clsPartOrderResponse response = new clsPartOrderResponse();
								response = (clsPartOrderResponse)basMain.DeSerializeXMLtoObject(str3, response.GetType());
								foreach (SMSgroup group3 in xoSMSticket.Groups)
								{
									foreach (SMSpart part3 in group3.Parts)
									{
										if (part3.Status == "ORDER")
										{
											if (Strings.UCase(Strings.Trim(part3.JobberMCLdir)) == item)
											{
												part3.Confirmation = str4;
											}
										}
									}
								}
								// The message text is the directory, then ", :", then the
								// confirmation.
								xoSMSticket.SendMessage("UPDT", item + ", :" + str4);
							}
						}
					}
					finally
					{
						enumerator.Dispose();
					}
				}
				catch (Exception exception3)
				{
					ProjectData.SetProjectError(exception3);
					Exception exception2 = exception3;
					basMain.DebugErrorTrace(str2, exception2);
					acrSTDlib.ErrorTraceToFile(str2, ref exception2);
					basMain.DisplayErrorMessage(str2, ref exception2);
					ProjectData.ClearProjectError();
				}
			}
			catch (Exception exception5)
			{
				ProjectData.SetProjectError(exception5);
				Exception ex = exception5;
				basMain.DebugErrorTrace(str2, ex);
				acrSTDlib.ErrorTraceToFile(str2, ref ex);
				basMain.DisplayErrorMessage(str2, ref ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// POSTs the XML with the process's default credentials and returns the response body. On
		/// any failure the error is traced and shown, and an empty string comes back.
		/// </summary>
		public string SendRequest(string xsXmlRequest)
		{
			string str = (MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name);
			string str2 = "";
			clsMclStoreWrapper wrapper = new clsMclStoreWrapper(true);
			try
			{
				// A new wrapper supplies one ordering URL, the same for every store.
				WebRequest request = WebRequest.Create(wrapper.OrderingURL);
				request.Credentials = CredentialCache.DefaultCredentials;
				request.Method = "POST";
				request.ContentLength = System.Text.Encoding.UTF8.GetByteCount(xsXmlRequest);
				request.ContentType = "text/xml";
				Stream requestStream = request.GetRequestStream();
				StreamWriter writer = new StreamWriter(requestStream);
				writer.Write(xsXmlRequest);
				writer.Flush();
				writer.Close();
				WebResponse response = request.GetResponse();
				StreamReader reader = new StreamReader(response.GetResponseStream());
				str2 = reader.ReadToEnd();
				reader.Close();
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				basMain.DebugErrorTrace(str, ex);
				acrSTDlib.ErrorTraceToFile(str, ref ex);
				basMain.DisplayErrorMessage(str, ref ex);
				ProjectData.ClearProjectError();
			}
			return str2;
		}

		// Properties
		public object TestRequest
		{
			get
			{
				return ("<?xml version=\"1.0\" ?>\n" + "<PartOrderRequest>\n" + "<StoreID>STORE_ID</StoreID>\n" + "<AccountPassword>ACCOUNT_PASSWORD</AccountPassword>\n" + "<PartOrderIn>\n" + "<LineAbbrev>FIL</LineAbbrev>\n" + "<PartNumber>1515</PartNumber>\n" + "<OrderQty>1</OrderQty>\n" + "</PartOrderIn>\n" + "<PONumber>60165</PONumber>\n" + "</PartOrderRequest>");
			}
		}

		[ComVisible(true)]
		public interface _clsSOLDEMEXOrdering
		{
			// Methods
			[DispId(1)]
			void PlaceOrderFromSMS(SMSticket xoSMSticket);
			/// <summary>
			/// DispIds are what late-bound callers bind to; keep them stable.
			/// </summary>
			[DispId(2)]
			string SendRequest(string xsXmlRequest);

			// Properties
			[DispId(3)]
			object TestRequest { get; }
		}
	}
}
