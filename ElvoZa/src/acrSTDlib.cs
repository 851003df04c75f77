/*
 * Static helper module for a Windows Forms program, covering date stamps, directory and text-file
 * helpers, error logging to a log file beside the executable, ListView and TreeView helpers, and
 * web fetching with a local image cache. The one piece of shared state is the last error text:
 * ErrorTraceToFile sets it and LastErrorMessage reads it. ErrorTraceToFile builds each log record
 * from DATEnTIME, ErrorMessageList and FileAppend, and the font-style helpers report their
 * failures through it. webIMAGEdownloadURL normalises its folder with PathWithSeparator and must
 * fetch the main image before the thumbnail, because the thumbnail is made from the stored file.
 */
using System;
using System.IO;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ElvoZa
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule()]
	internal sealed class acrSTDlib
	{

		/// <summary>
		/// Date pattern with a four-digit year, then a two-digit month and day, separated by dots;
		/// ActivationKey uses it.
		/// </summary>
		public const string gcsYYMMDDstr = "yyyy.MM.dd";

        /// <summary>
        /// Prefix added to the messages the font-style helpers pass to ErrorTraceToFile.
        /// </summary>
        private const string mcsACRstdLibrary = "acr Standard Library encountered ERROR: ";

		/// <summary>
		/// Empty until the first ErrorTraceToFile call, and overwritten by each later call.
		/// </summary>
		private static string msLastErrorMessage = "";





		/// <summary>
		/// Joins today's date with the time dropped, a hyphen and the owner id, so for owner "A1"
		/// the key is the dotted date followed by "-A1", and it stays the same all day.
		/// </summary>
		public static string ActivationKey (string xsOwnerID)
		{
			return Strings.Format (DateAndTime.Now.Date, gcsYYMMDDstr) + "-" + xsOwnerID;
		}



		/// <summary>
		/// The time part uses "hh", a 12-hour clock with no AM/PM marker, and Now is read twice, so
		/// the two parts come from separate readings.
		/// </summary>
		public static string DATEnTIME ()
		{
			return Strings.Format (DateAndTime.Now, "yyyyMMdd") + "|" + Strings.Format (DateAndTime.Now, "hh:mm:ss");
		}



		/// <summary>
		/// Trims the path and returns on empty input or an existing directory; any exception is
		/// caught and not rethrown, so the caller gets no signal of failure.
		/// </summary>
		public static void DirCreate (string xsPath)
		{

			xsPath = xsPath.Trim();

			Exception oErr = default(Exception);
			if (xsPath.Length == 0) {
				return;
			}


			try {
				if (System.IO.Directory.Exists(xsPath)) {
					return;
				}

				System.IO.Directory.CreateDirectory(xsPath);


			} catch (Exception ex) {
                oErr = ex;
			}
		}





		/// <summary>
		/// Opens with append set to false, so any existing content is replaced, and writes in
		/// ASCII, so characters outside ASCII become '?'; WriteLine adds a line terminator after
		/// the buffer.
		/// </summary>
		public static void FileCreate (string xsFullPathFileName, string xsBuffer)
		{
			//--- Create file
			StreamWriter oWrt = Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileWriter(xsFullPathFileName, false, Encoding.ASCII);


			//--- Output csBuffer
			oWrt.WriteLine(xsBuffer);


			//--- Close file
			oWrt.Close();

			oWrt = null;
		}



		/// <summary>
		/// Appends, creating the file if it is missing, with no encoding given; WriteLine ends each
		/// call's buffer with a newline, so each call adds one record.
		/// </summary>
		public static void FileAppend (string xsFullPathFileName, string xsBuffer)
		{
			//--- Open file for appending, create if required
			StreamWriter oWrt = Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileWriter(xsFullPathFileName, true);


			//--- Output csBuffer
			oWrt.WriteLine(xsBuffer);


			//--- Close file
			oWrt.Close();

			oWrt = null;
		}



		/// <summary>
		/// Reads the whole file as ASCII text; a missing file and an empty file both yield "".
		/// </summary>
		public static string FileInhale (string xsFullPathFileName)
		{
			string sString = "";

			if (!System.IO.File.Exists(xsFullPathFileName)) {
				return sString;
			}


			StreamReader oRdr = Microsoft.VisualBasic.FileIO.FileSystem.OpenTextFileReader(xsFullPathFileName, Encoding.ASCII);

			sString = oRdr.ReadToEnd ();

			oRdr.Close();

			oRdr = null;



			//--- Return
			return sString;
		}





		/// <summary>
		/// Lists the outer message first, then each inner exception's message on its own
		/// CRLF-separated line, so "A" wrapping "B" gives "A\r\nB"; null gives "".
		/// </summary>
		public static string ErrorMessageList(ref Exception xoErr)
		{
			string sString = "";

			if (xoErr == null) {
				return sString;

			}



			Exception oInnerErr = null;

			string sListString = xoErr.Message;


			oInnerErr = xoErr.InnerException;
			if (oInnerErr != null)
            {
				do
				{
					sListString = sListString + "\r\n" + oInnerErr.Message;

					oInnerErr = oInnerErr.InnerException;
				} while (oInnerErr != null);
			}


			return sListString;
		}




		/// <summary>
		/// Read-only view of the message stored by the most recent ErrorTraceToFile call.
		/// </summary>
		public static string LastErrorMessage
		{
			get
			{
				return msLastErrorMessage;
			}
		}




		/// <summary>
		/// Any failure while logging is caught here and never reaches the caller, which matters
		/// because the callers call it from their own catch blocks.
		/// </summary>
		public static void ErrorTraceToFile(string xsTitle, ref Exception xoErr)
		{
			
			try {
				
				// Lowercases the executable path and swaps ".exe" for ".error.log", so "Tool.exe"
				// logs to "tool.error.log" in the same folder.
				string sErrFileName = Application.ExecutablePath.ToLower().Replace(".exe", ".error.log");


				// Set before the file write, so LastErrorMessage holds the new text even if the
				// append then fails.
				acrSTDlib.msLastErrorMessage = xsTitle + " " + xoErr.GetType().ToString() + ": " + acrSTDlib.ErrorMessageList(ref xoErr);


				string sErrPrint = acrSTDlib.DATEnTIME() + " " + My.MyProject.User.Name.Replace("\\", "-") + " " + acrSTDlib.msLastErrorMessage + "\r\n" + xoErr.StackTrace;


				acrSTDlib.FileAppend(sErrFileName, sErrPrint);



			} catch (Exception ex) {

                if (System.Diagnostics.Debugger.IsAttached) System.Diagnostics.Debugger.Break();

			}
		}





		/// <summary>
		/// Returns the zero-based index of the column whose span contains X, or -1 when there is no
		/// list, no columns or no item at the point. Spans come from summing the widths in Columns
		/// order and their ends are inclusive: with widths 50 and 80, X=60 misses [0,50], then
		/// matches [50,130], giving 1, while X=50 gives 0.
		/// </summary>
		public static int lvwFindColumnByMouseCoOrds (ref ListView xoListView, int xiMX, int xiMY)
		{
			int lvwFindColumnByMouseCoOrdsRet = 0;

			lvwFindColumnByMouseCoOrdsRet = -1;


			int iCounter = 0;
			var olvwItem = default(ListViewItem);

			if (xoListView == null) {
				return lvwFindColumnByMouseCoOrdsRet;
			}
			if (xoListView.Columns.Count == 0) {
				return lvwFindColumnByMouseCoOrdsRet;
			}
			try {
				int xiMouseX = xiMX;

				//-- Get Column Starts & Widths
				int xiColumnStart = 0;
				int xiColumnWidth = xoListView.Columns[0].Width;
				int xiColumnEnd = xiColumnStart + xiColumnWidth;

				//-- Get Item @ Mouse on X co.
				olvwItem = xoListView.GetItemAt(xiMX, xiMY);
				// Y is used only to require an item row under the pointer.
				if (olvwItem != null) {

					for (iCounter = 0; iCounter <= xoListView.Columns.Count - 1; iCounter++) {
						if (xiMouseX >= xiColumnStart & xiMouseX <= xiColumnEnd) {
							lvwFindColumnByMouseCoOrdsRet = iCounter;
							break;
						}

						xiColumnStart = xiColumnEnd;
						xiColumnEnd = xiColumnEnd + xoListView.Columns[iCounter + 1].Width;
					}
				}


			} catch (Exception ex) {
                if (Debugger.IsAttached) Debugger.Break();
                // Any exception in the search yields -1.
                lvwFindColumnByMouseCoOrdsRet = -1;

			}

			return lvwFindColumnByMouseCoOrdsRet;
		}


		/// <summary>
		/// Sums the widths of the earlier columns to give the start: with widths 50, 80 and 40,
		/// column 2 gives start 130 and width 40, and column 0 gives start 0 and its own width.
		/// </summary>
		public static void lvwGetColumnStartWidth (ref ListView xoListView, int xiColumn, ref int xiStart, ref int xiWidth)
		{
			int iCounter = 0;
			int iEndColStart = 0;
			int iEndColEnd = xoListView.Columns[0].Width;

			xiStart = 0;
			// For an index above Count, the method returns with start 0 and xiWidth unchanged.
			if (xiColumn > xoListView.Columns.Count) {
				return;
			}
			xiWidth = xoListView.Columns[xiColumn].Width;
			if (xiColumn == 0) {
				return;
			}

			for (iCounter = 0; iCounter <= xiColumn; iCounter++) {
				xiWidth = xoListView.Columns[iCounter].Width;
				if (iCounter == xiColumn) {
					return;
				}
				xiStart = xiStart + xiWidth;
			}
		}




		/// <summary>
		/// Removes each item whose Checked state equals the flag: true removes checked items and
		/// false removes unchecked ones, and exceptions are swallowed.
		/// </summary>
		public static void lvwRemoveItems (ref ListView xoListView, bool xbRemoveChecked)
		{
			var olvwItem = default(ListViewItem);


			if (xoListView == null) {
				return;
			}


			try
            {
                foreach (var item in xoListView.Items)
                {
                    olvwItem = (ListViewItem)item;
					if (olvwItem.Checked == xbRemoveChecked)
					{
						olvwItem.Remove();
					}
				}
			}
			catch (Exception exOuter)
            {


			}
		}



		/// <summary>
		/// Adds one empty sub-item per string and names it with that string, so it can be found
		/// later through SubItems[name]; the item and each new sub-item get the back colour, and
		/// exceptions are rethrown.
		/// </summary>
		public static void lvwSubItemColumnSetup (ref ListViewItem xoListItem, ref string[] xsStr, Color xeBackColor)
		{
			string csItem = "";

			Exception hGeneralError = default(Exception);


			if (xoListItem == null) {

				return;
			}

			if (xsStr.Length == 0) {
				return;

			}

			//--
			//- NOTE: logic for sub-item assumes column containing lvwSubItem is already added
			//--


			try {



				//-- Assign Back Color
				ListViewItem odlgI = xoListItem;
				odlgI.BackColor = xeBackColor;



				foreach (var item in xsStr) {
					csItem = item;

                    //-- Add New subItem
                    odlgI.SubItems.Add("").Name = csItem;


                    //-- Associate Item with colDefs.Item
                    odlgI.SubItems[csItem].BackColor = xeBackColor;
				}

				odlgI = null;


			} catch (Exception exOuter)
            {
                if (Debugger.IsAttached) Debugger.Break();
                throw;
			}



			
		}


		/// <summary>
		/// Sets Checked on every item and returns early for a null or empty list.
		/// </summary>
		public static void lvwSetAllCheckboxes (ref ListView xoListView, bool xbCheckedValue)
		{
			int i = 0;


			if (xoListView == null) {
				return;
			}


			if (xoListView.Items.Count == 0) {
				return;
			}
			xoListView.Items[0].Checked = xbCheckedValue;

			if (xoListView.Items.Count == 1) {
				return;
			}


			for (i = 1; i <= xoListView.Items.Count - 1; i++) {
				xoListView.Items[i].Checked = xbCheckedValue;
			}
		}





		//*********************************
		public static void lvwColumnFontStyleToggle (ref ListViewItem xoListItem, int xiColumn, FontStyle xeFontStyle)
		{
			// Flips the requested style bits with XOR, so Bold|Italic toggled with Bold becomes
			// Italic; it returns if the column index is past the last column or the sub-item text
			// is empty.
			FontStyle eFontStyle;

			Font oFont = default(Font);
			Font oFontOrig = default(Font);


			if (xoListItem == null) {
				return;
			}

			if (xoListItem.ListView.Columns.Count - 1 < xiColumn) {
				return;
			}
			if (xoListItem.SubItems[xiColumn].Text.Length == 0) {
				return;
			}


			//~~~> Use JIT Styles
			try {
				// Needed so the sub-item's own Font is drawn instead of the item's.
				xoListItem.UseItemStyleForSubItems = false;


				oFontOrig = xoListItem.SubItems[xiColumn].Font;
				eFontStyle = oFontOrig.Style ^ xeFontStyle;

				// Keeps the original family and size and changes only the style.
				oFont = new Font(oFontOrig, eFontStyle);

				xoListItem.SubItems[xiColumn].Font = oFont;


				if ((xoListItem.SubItems[xiColumn].Font.Style | xeFontStyle) != 0) {
					xoListItem.Checked = true;
				}

			} catch (Exception ex) {
                // Errors are logged with the library prefix and not rethrown.
                string sMessage = mcsACRstdLibrary + "Problem encountered trying to Toggle Font Style. ";
                acrSTDlib.ErrorTraceToFile(sMessage, ref ex);

                if (Debugger.IsAttached) Debugger.Break();

			}
		}



		/// <summary>
		/// When the flag is true it adds the style bits only if none are set yet, so Italic (2)
		/// plus Bold (1) gives 3, Bold|Italic; when false it subtracts them only if some are
		/// present.
		/// </summary>
		public static void lvwColumnFontStyleSet (ref ListViewItem xoListItem, int xiColumn, FontStyle xeFontStyle, bool xbStyleValueFlag)
		{
			Font oFont = default(Font);
			Font oFontOrig = default(Font);
			FontStyle eFontStyle;


			if (xoListItem == null)
            {
				return;
			}


			if (xoListItem.ListView.Columns.Count - 1 < xiColumn) {
				return;
			}


			if (xoListItem.SubItems[xiColumn].Text.Length == 0) {
				return;
			}
			
			//~~~> Use JIT Styles
			try {
				xoListItem.UseItemStyleForSubItems = false;


				oFontOrig = xoListItem.SubItems[xiColumn].Font;
				eFontStyle = oFontOrig.Style;
				
				if (xbStyleValueFlag) {
					if ((eFontStyle & xeFontStyle) != 0) {
						return;
					}

					eFontStyle = (FontStyle)((int)eFontStyle + (int)xeFontStyle);

				} else {
					// Regular is 0, so there is nothing to clear.
					if (eFontStyle == FontStyle.Regular) {
						return;
					}
					
					if ((eFontStyle & xeFontStyle) == 0) {
						return;
					}
					
					eFontStyle = (FontStyle)((int)eFontStyle - (int)xeFontStyle);
				}


				oFont = new Font(oFontOrig, eFontStyle);

				xoListItem.SubItems[xiColumn].Font = oFont;

				
			} catch (Exception ex) {
                string sMessage = mcsACRstdLibrary + "Problem encountered trying to Set Font Style. ";
                acrSTDlib.ErrorTraceToFile(sMessage, ref ex);

                if (Debugger.IsAttached) Debugger.Break();

			}
		}






		/// <summary>
		/// Trims the input and returns it with a single trailing DirectorySeparatorChar, so
		/// "C:\Data" becomes "C:\Data\" on Windows; empty, blank or null input gives "".
		/// </summary>
		public static string PathWithSeparator(string xsString)
		{
			string PathWithSeparatorRet = null;

			PathWithSeparatorRet = "";

			try {
				xsString = xsString.Trim();
				if (xsString.Length == 0) {
					return PathWithSeparatorRet;
				}

				if (xsString.EndsWith(Conversions.ToString(System.IO.Path.DirectorySeparatorChar))) {
					PathWithSeparatorRet = xsString;
				} else {
					PathWithSeparatorRet = xsString + Conversions.ToString(System.IO.Path.DirectorySeparatorChar);
				}



			} catch (Exception ex) {

			}
			
			return PathWithSeparatorRet;
		}


		
		/// <summary>
		/// Accepts a TreeNode or a TreeView, reached through late-bound Nodes.Find with the key and
		/// the children flag, and returns a node only when exactly one matches; no match or several
		/// matches give null.
		/// </summary>
		public static TreeNode TreeView_MatchByKey (ref object xoTreeNode, string xsFindKey, bool xbSearchChildren)
		{
			TreeNode TreeView_MatchByKeyRet = default(TreeNode);


			TreeNode[] oFoundNodes;


			if (xoTreeNode == null) {
				return TreeView_MatchByKeyRet;
			}


			if (xsFindKey.Length == 0) {
				return TreeView_MatchByKeyRet;

			}

			var oType = xoTreeNode.GetType();
			if (Strings.InStr("TreeNode|TreeView", oType.Name) == 0) {
				return TreeView_MatchByKeyRet;
			}


			try {
				oFoundNodes = (TreeNode[])NewLateBinding.LateGet(NewLateBinding.LateGet(xoTreeNode, null, "Nodes", new object[] { }, null, null, null), null, "Find", new object[] { xsFindKey, xbSearchChildren }, null, null, null);


				if (oFoundNodes.Length == 1) {
					TreeView_MatchByKeyRet = oFoundNodes[0];
				}



			} catch (Exception ex) {
				throw;
			}


			return TreeView_MatchByKeyRet;
		}



		/// <summary>
		/// Case-insensitive search by text: a trailing '*' turns on Like matching, so "REP*"
		/// matches "Report". Each node is tested for an exact match, then a wildcard match, then
		/// its subtree before the next sibling, so the first hit in depth-first order wins.
		/// </summary>
		public static TreeNode TreeView_MatchByText (ref object xoTreeNode, string xsDescription, bool xbSearchChildren)
		{
			bool bWildcardSearch = ((xsDescription.LastIndexOf("*") == xsDescription.Length - 1));
			System.Collections.IEnumerator oEnumerator = null;


			TreeNode TreeView_MatchByTextRet = default(TreeNode);
			TreeNode olvwItem = default(TreeNode);
			string sNodeDescription = "";
			TreeNode oFoundNode = null;


			if (xoTreeNode == null) {
				return TreeView_MatchByTextRet;
			}

			if (xsDescription.Length == 0) {
				return oFoundNode;
			}


			var oType = xoTreeNode.GetType();
			if (Strings.InStr("TreeNode|TreeView", oType.Name) == 0) {
				return oFoundNode;
			}


			// The recursive calls receive this uppercased text, so child nodes are compared the
			// same way.
			xsDescription = xsDescription.ToUpper();


			try {
				// Visual Basic late binding ignores case, so "nodes" resolves to the Nodes
				// property.
				oEnumerator = ((System.Collections.IEnumerable)NewLateBinding.LateGet(xoTreeNode, null, "nodes", new object[] { }, null, null, null)).GetEnumerator();
				while (oEnumerator.MoveNext()) {
					olvwItem = (TreeNode)oEnumerator.Current;

					sNodeDescription = olvwItem.Text.ToUpper();



					//--- Exact match
					if (Operators.CompareString(sNodeDescription, xsDescription, false) == 0) {
						oFoundNode = olvwItem;
						break;
					}

					//--- Like match, if requested
					if (bWildcardSearch & LikeOperator.LikeString(sNodeDescription, xsDescription, CompareMethod.Binary)) {
						oFoundNode = olvwItem;
						break;
					}



					//--- Match in child nodes, if requested
					if (xbSearchChildren) {
						if (olvwItem.Nodes != null) {

							object oObj = olvwItem;
							var oFoundItem = TreeView_MatchByText(ref oObj, xsDescription, xbSearchChildren);
							if (oFoundItem != null) {
								oFoundNode = oFoundItem;
								break;
							}
						}
					}
				}


			} finally {
				if (oEnumerator is IDisposable)
					((IDisposable)oEnumerator).Dispose();
			}


			return oFoundNode;
		}



		/// <summary>
		/// Expands the node only if it has children, then selects it; the node must belong to a
		/// TreeView.
		/// </summary>
		public static void TreeViewSelectExpandNode (ref TreeNode xoNode)
		{
			if (xoNode == null) {
				return;
			}


			if (xoNode.Nodes.Count > 0) {
				xoNode.Expand();
			}

			xoNode.TreeView.SelectedNode = xoNode;
		}








		/// <summary>
		/// Returns the response body as a string; an empty URL or any request or read failure gives
		/// "", and the using blocks dispose the response and the reader.
		/// </summary>
		public static string webHTMLgetSource(string xsURL)
		{
			string webHTMLgetSourceRet = null;


			webHTMLgetSourceRet = "";
			if (xsURL.Length == 0) {
				return webHTMLgetSourceRet;
			}

			
			string sSource = webHTMLgetSourceRet;
			try {
				System.Net.HttpWebRequest oReq = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(xsURL);
				using (System.Net.HttpWebResponse oResp = (System.Net.HttpWebResponse)oReq.GetResponse())
				using (StreamReader oRdr = new StreamReader(oResp.GetResponseStream())) {

					sSource = oRdr.ReadToEnd();
				}

			} catch (Exception ex) {
                if (Debugger.IsAttached) Debugger.Break();
                sSource = "";

			}
			

			webHTMLgetSourceRet = sSource;


			return webHTMLgetSourceRet;
		}



		/// <summary>
		/// Caches the image as base + ".jpg" and a 128x128 thumbnail as base + "-thb.jpg". A file
		/// is kept unless the download is forced or it is over seven days old: a file created on
		/// day D is reused through D+7 and deleted from D+8.
		/// </summary>
		public static void webIMAGEdownloadURL(string xsURL, string xsLOCALstoragePATH, string xsLOCALfilenameBASE, bool xbForceDownload = false)
		{
			bool bDownloadRequired = true;
			bool bCreateThumbnail = true;

			System.Drawing.Image oTHB = null;




			if (xsURL.Length == 0) {
				return;
			}

			if (xsLOCALstoragePATH.Length == 0) {
				return;
			}

			if (xsLOCALfilenameBASE.Length == 0) {
				return;
			}


			// Ensures a separator so the plain concatenations below form valid paths.
			xsLOCALstoragePATH = PathWithSeparator(xsLOCALstoragePATH);


			string sLocalFileName = xsLOCALstoragePATH + xsLOCALfilenameBASE + ".jpg";
			string sLocalThumbnailName = xsLOCALstoragePATH + xsLOCALfilenameBASE + "-thb.jpg";


			//--- Check if image needs refresh
			try {
				if (System.IO.File.Exists(sLocalFileName)) {
					if (xbForceDownload) {
						System.IO.File.Delete(sLocalFileName);

					} else {
						if (DateTime.Compare(System.IO.File.GetCreationTime(sLocalFileName).Date.AddDays(7), DateAndTime.Now.Date) < 0) {
							System.IO.File.Delete(sLocalFileName);
						} else {
							bDownloadRequired = false;
						}
					}
				}

			} catch (Exception ex) {

			}
			
			// Download errors are ignored, and the thumbnail step then works from whatever main
			// file is present.
			if (bDownloadRequired) {
				//--- Download image
				try {
					My.MyProject.Computer.Network.DownloadFile(xsURL, sLocalFileName);


				} catch (Exception ex) {

				}
			}




			//--- Check if thumbnail needs refresh
			try {
				if (System.IO.File.Exists(sLocalThumbnailName)) {
					if (xbForceDownload) {
						System.IO.File.Delete(sLocalThumbnailName);
					} else {
						if (DateTime.Compare(System.IO.File.GetCreationTime(sLocalThumbnailName).Date.AddDays(7), DateAndTime.Now.Date) < 0) {
							System.IO.File.Delete(sLocalThumbnailName);
						} else {
							bCreateThumbnail = false;
						}
					}
				}

			} catch (Exception ex) {

			}

			if (bCreateThumbnail) {
				//--- Create thumbnail
				try {
					// The thumbnail is scaled to exactly 128 by 128 regardless of aspect ratio,
					// and the finally block disposes the source image so the file is released.
					oTHB = System.Drawing.Image.FromFile(sLocalFileName);
					using (System.Drawing.Image oThumb = oTHB.GetThumbnailImage(128, 128, null, default(IntPtr))) {
						oThumb.Save(sLocalThumbnailName, System.Drawing.Imaging.ImageFormat.Jpeg);
					}


				} catch (Exception ex) {

				} finally {
					if (oTHB != null) {
						oTHB.Dispose();
					}
				}
			}
		}



		/// <summary>
		/// Passes the URL to Process.Start; failures are rethrown after a break when a debugger is
		/// attached.
		/// </summary>
		public static void webURLnavigateTo (string xsURL)
		{
			try {
				Process.Start(xsURL);

			} catch (Exception ex) {
				if (Debugger.IsAttached) Debugger.Break();
				throw;

			}
		}

	}

}
