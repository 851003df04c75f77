/*
 * Turns the parts on a ticket whose status is ORDER into one order request for each distinct
 * jobber directory. It posts each request as XML and stamps the matching parts with a confirmation
 * text. PlaceOrderFromSMS first collects the directories, then for each one looks up the account
 * and store through clsMclStoreWrapper, builds a clsPartOrderRequest, calls SendRequest and
 * deserializes the reply. Errors are traced, written to file and displayed, never rethrown. A
 * failure in one directory or in adding one part does not stop the others.
 */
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

	[ClassInterface(ClassInterfaceType.None), ComClass]
	public class clsSOLDEMEXOrdering : clsSOLDEMEXOrdering._clsSOLDEMEXOrdering
	{
		// Methods
		[DebuggerNonUserCode]
		public clsSOLDEMEXOrdering()
		{
		}

		public void PlaceOrderFromSMS(SMSticket xoSMSticket)
		{
			// Produces the tag "clsSOLDEMEXOrdering  | PlaceOrderFromSMS", with two spaces before
			// the bar, used in every trace line.
			string csFunction = (MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name);
			// Directories in first-seen order, upper-cased and trimmed, so spellings of one directory
			// that differ in case or spacing give one order.
			List<string> mclDirs = new List<string>();
			// One wrapper instance serves the lookups for every directory in this call.
			clsMclStoreWrapper wrapper = new clsMclStoreWrapper(true);
			try
			{
				basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "PlaceOrderStarted");
				foreach (SMSgroup group in xoSMSticket.Groups)
				{
					foreach (SMSpart current in group.Parts)
					{
						// The status test is exact and case-sensitive, so "order" or "ORDER " is
						// not ordered.
						if (current.Status == "ORDER")
						{
							// For example " abc" and "ABC " both become "ABC" and yield a single
							// request.
							if (!mclDirs.Contains(Strings.UCase(Strings.Trim(current.JobberMCLdir))))
							{
								basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "Adding " + current.JobberMCLdir);
								mclDirs.Add(Strings.UCase(Strings.Trim(current.JobberMCLdir)));
							}
						}
					}
				}
				List<string>.Enumerator enumerator = mclDirs.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						// A directory that fails is reported and the orders of the other directories still go out.
						try
						{
							string mclDir = enumerator.Current;
							basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "Each dir in arr: " + mclDir);
							bool send = false;
							mclDir = Strings.UCase(Strings.Trim(mclDir));
							// A failed lookup throws into the per-directory catch below, so that
							// directory's parts get no request and no confirmation.
							clsMclStoreXref xrefInfoByMclDir = wrapper.GetXrefInfoByMclDir(mclDir);
							clsPartOrderRequest request = new clsPartOrderRequest();
							request.TAMSAccountID = xrefInfoByMclDir.TAMSAccountID;
							request.TAMSStoreID = xrefInfoByMclDir.TAMSStoreID;
							// Every directory's request carries the same PO number from the
							// ticket.
							request.PONumber = xoSMSticket.OrderPoNum;
							foreach (SMSgroup group in xoSMSticket.Groups)
							{
								basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "each group");
								foreach (SMSpart part in group.Parts)
								{
									basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "each part");
									if (part.Status == "ORDER")
									{
										basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "status is order ");
										if (Strings.UCase(Strings.Trim(part.JobberMCLdir)) == Strings.UCase(Strings.Trim(mclDir)))
										{
											basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "mcl dir match");
											send = true;
											clsPartOrderIn order = new clsPartOrderIn();
											order.LineCode = part.LineCode;
											// A non-numeric quantity throws here, outside the
											// inner try. That abandons the whole directory, not
											// just this part.
											order.OrderQuantity = Convert.ToInt32(part.OrderQty);
											order.PartNumber = part.ItmNumMfr;
											try
											{
												// Only the add is guarded, so a failure here logs
												// the error and skips just this part.
												request.PartsToOrder.Add(order);
											}
											catch (Exception exception)
											{
												ProjectData.SetProjectError(exception);
												Exception ex = exception;
												basMain.DebugErrorTrace(csFunction, ex);
												acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
												basMain.DisplayErrorMessage(csFunction, ref ex);
												ProjectData.ClearProjectError();
											}
										}
									}
								}
							}
							basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "send order = " + Conversions.ToString(send));
							if (send)
							{
								basMain.TraceForm.TraceMessage(csFunction, "MESSAGE", "");
								basMain.TraceForm.TraceMessage(csFunction, "XML OUT", basMain.SerializeObjectToXML(request));
								// An order at 14:05 on 3 March gives "OrdOn03/03 14:05". The same
								// text is used for all parts of this directory.
								string confirmation = "OrdOn" + Strings.Format(DateTime.Now, "MM/dd HH:mm");
								string responseXml = this.SendRequest(basMain.SerializeObjectToXML(request));
								basMain.TraceForm.TraceMessage(csFunction, "XML In", responseXml);
								clsPartOrderResponse response = new clsPartOrderResponse();
								// Any exception from deserializing the reply skips the
								// confirmation stamping and the UPDT message for this directory.
								response = (clsPartOrderResponse)basMain.DeSerializeXMLtoObject(responseXml, response.GetType());
								foreach (SMSgroup group in xoSMSticket.Groups)
								{
									foreach (SMSpart part in group.Parts)
									{
										if (part.Status == "ORDER")
										{
											// mclDir is already upper-cased and trimmed, so only
											// the part's side needs normalizing.
											if (Strings.UCase(Strings.Trim(part.JobberMCLdir)) == mclDir)
											{
												part.Confirmation = confirmation;
											}
										}
									}
								}
								// Sends a text such as "ABC, :OrdOn03/03 14:05" under the code
								// UPDT.
								xoSMSticket.SendMessage("UPDT", mclDir + ", :" + confirmation);
							}
						}
						catch (Exception exception)
						{
							ProjectData.SetProjectError(exception);
							Exception ex = exception;
							basMain.DebugErrorTrace(csFunction, ex);
							acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
							basMain.DisplayErrorMessage(csFunction, ref ex);
							ProjectData.ClearProjectError();
						}
					}
				}
				finally
				{
					// The enumerator is disposed even if the loop exits through an exception.
					enumerator.Dispose();
				}
			}
			catch (Exception exception)
			{
				// This catch sees only failures from the collecting pass or from starting the
				// loop, because per-directory errors are handled inside.
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				basMain.DebugErrorTrace(csFunction, ex);
				acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
				basMain.DisplayErrorMessage(csFunction, ref ex);
				ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Posts an XML string to the ordering URL and returns the response body. It returns an
		/// empty string when any step fails, so callers cannot tell a failure from an empty reply.
		/// </summary>
		public string SendRequest(string xsXmlRequest)
		{
			string csFunction = (MethodBase.GetCurrentMethod().DeclaringType.Name + "  | " + MethodBase.GetCurrentMethod().Name);
			string responseXml = "";
			// A new wrapper is built on each call to read OrderingURL.
			clsMclStoreWrapper wrapper = new clsMclStoreWrapper(true);
			try
			{
				WebRequest request = WebRequest.Create(wrapper.OrderingURL);
				// Authenticates with the credentials of the current process's security context.
				request.Credentials = CredentialCache.DefaultCredentials;
				request.Method = "POST";
				// The length is the UTF-8 byte count, which matches what StreamWriter writes by
				// default: UTF-8 with no byte order mark.
				request.ContentLength = System.Text.Encoding.UTF8.GetByteCount(xsXmlRequest);
				request.ContentType = "text/xml";
				Stream requestStream = request.GetRequestStream();
				StreamWriter writer = new StreamWriter(requestStream);
				writer.Write(xsXmlRequest);
				writer.Flush();
				// Closing the writer closes the request stream, and the request cannot complete
				// until that happens.
				writer.Close();
				// An error status from the server throws a WebException here, which ends in the
				// catch and an empty result.
				WebResponse response = request.GetResponse();
				StreamReader reader = new StreamReader(response.GetResponseStream());
				responseXml = reader.ReadToEnd();
				reader.Close();
			}
			catch (Exception exception)
			{
				ProjectData.SetProjectError(exception);
				Exception ex = exception;
				basMain.DebugErrorTrace(csFunction, ex);
				acrSTDlib.ErrorTraceToFile(csFunction, ref ex);
				basMain.DisplayErrorMessage(csFunction, ref ex);
				ProjectData.ClearProjectError();
			}
			return responseXml;
		}

		// Properties
		public object TestRequest
		{
			get
			{
				// Returns a fixed sample PartOrderRequest document with placeholder store and
				// password values and one part line. It is built by string concatenation, not from
				// clsPartOrderRequest.
				return ("<?xml version=\"1.0\" ?>\n" + "<PartOrderRequest>\n" + "<StoreID>STORE_ID</StoreID>\n" + "<AccountPassword>ACCOUNT_PASSWORD</AccountPassword>\n" + "<PartOrderIn>\n" + "<LineAbbrev>FIL</LineAbbrev>\n" + "<PartNumber>1515</PartNumber>\n" + "<OrderQty>1</OrderQty>\n" + "</PartOrderIn>\n" + "<PONumber>60165</PONumber>\n" + "</PartOrderRequest>");
			}
		}

		/// <summary>
		/// Only these three members, under DispIds 1 to 3, are visible to COM because the class
		/// interface type is None.
		/// </summary>
		[ComVisible(true)]
		public interface _clsSOLDEMEXOrdering
		{
			// Methods
			[DispId(1)]
			void PlaceOrderFromSMS(SMSticket xoSMSticket);
			[DispId(2)]
			string SendRequest(string xsXmlRequest);

			// Properties
			[DispId(3)]
			object TestRequest { get; }
		}
	}
}
