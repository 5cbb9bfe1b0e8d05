/*
 * Turns the numeric error codes and submission replies that come back from the fax service into
 * readable results. The caller gets one shared instance from Instance, which fills a
 * code-to-message table once in the private constructor. GetMsg(int) looks a code up directly.
 * GetMsg(out, string) first cuts the code out of a status-report XML string and then uses the same
 * table. IsFatalSubmissionError looks only at the text of a submission reply.
 */
using System;
using System.Collections;

namespace GalraNo.Faxing.SvcProvider.Protus
{
	/// <summary>
	/// Maps fax service error codes to readable messages
	/// </summary>
	internal class ProtusErrors
	{	
		#region Internal Static
		/// <summary>
		/// Holds the shared instance. It stays null until the first call to Instance.
		/// </summary>
		private static ProtusErrors m_errors;
		/// <summary>
		/// Builds the instance on the first call and returns that same object on every later call,
		/// so the table is filled once.
		/// </summary>
		public static ProtusErrors Instance()
		{
			if (m_errors == null)
			{
				m_errors = new ProtusErrors();
			}
			return(m_errors);
		}		
		#endregion
		#region Private Members
		/// <summary>
		/// Keys are boxed ints and values are message strings. Nothing changes the table after the
		/// constructor.
		/// </summary>
		private Hashtable	m_errTable = new Hashtable();		
		#endregion
		#region Constructor
		/// <summary>
		/// Private so that instances come only through Instance. Hashtable.Add throws on a repeated
		/// key, so every code added here must be distinct. Repeated message texts, such as 35 and
		/// 100, are allowed.
		/// </summary>
		private ProtusErrors()
		{
			// For Success, the Error Code ID is 0.
			m_errTable.Add(0,"Success");
			m_errTable.Add(1,"Unknown Error (1)");
			m_errTable.Add(4,"Busy");
			m_errTable.Add(5,"No Answer");
			m_errTable.Add(6,"Unknown Error (6)");
			m_errTable.Add(7,"Voice Answer");
			m_errTable.Add(8,"Unspecified hardware");
			m_errTable.Add(9,"Bad Format");
			m_errTable.Add(10,"Transmission Error");
			m_errTable.Add(11,"Reorder Busy");
			m_errTable.Add(12,"Digital Timeslice");
			m_errTable.Add(13,"Image Conversion");
			m_errTable.Add(14,"Number Excluded");
			m_errTable.Add(15,"Recorded Answer");
			m_errTable.Add(16,"Invalid Number");
			m_errTable.Add(17,"Invalid Password");
			m_errTable.Add(18,"Request Error");
			m_errTable.Add(19,"Stopped Manually");
			m_errTable.Add(20,"Account not active");
			m_errTable.Add(21,"Cut Off");
			m_errTable.Add(22,"Billing Code");
			// error code 23 does not exist
			m_errTable.Add(24,"Invalid Call Answer");
			m_errTable.Add(25,"Ring No Answer");
			m_errTable.Add(26,"Answer");
			m_errTable.Add(27,"Live Voice Answer");
			m_errTable.Add(28,"Fax Machine Answer");
			m_errTable.Add(29,"Silence Answer");
			m_errTable.Add(30,"Hangup");
			m_errTable.Add(31,"Machine Disconnect");
			m_errTable.Add(32,"Invalid Call");
			m_errTable.Add(33,"Invalid Send Hours");
			m_errTable.Add(34,"Blocked Exchange");
			m_errTable.Add(35,"Call Transferred");
			m_errTable.Add(36,"Transfer Disabled");
			m_errTable.Add(37,"Disallowed Option");
			m_errTable.Add(38,"Call Timeout Reached");
			m_errTable.Add(39,"Call Timeout");
			m_errTable.Add(40,"Too Many Attachments");
			m_errTable.Add(41,"Single Day Cutoff");
			m_errTable.Add(42,"Connection Refused");
			m_errTable.Add(43,"Invalid Response");
			m_errTable.Add(44,"Too Many Failures");
			m_errTable.Add(100,"Call Transferred");
			m_errTable.Add(101,"Fax-to-Email Service not Subscribed");
			m_errTable.Add(102,"Email-to-Fax Service not Subscribed");
			m_errTable.Add(103,"Desktop-to-Fax Service not Subscribed");
			m_errTable.Add(104,"Web-to-Fax Service not Subscribed");
			m_errTable.Add(105,"Fax-to-Fax Service not Subscribed");
			m_errTable.Add(106,"Fax-Broadcast Service not Subscribed");
			m_errTable.Add(107,"Email-Broadcast Service not Subscribed");
			m_errTable.Add(108,"Not Setup for Domain Sending");
			m_errTable.Add(1000,"Country Code");
			m_errTable.Add(1100,"No Destination Specified");
			m_errTable.Add(1200,"Failed Credit Check");
			m_errTable.Add(1210,"Failed Usage Limit");
			m_errTable.Add(1250,"Failed Page Limit");
			m_errTable.Add(1251,"International Destinations Blocked");
			m_errTable.Add(1500,"Could not Create Entry");
			m_errTable.Add(2600,"Domain is Excluded from Sending");
			m_errTable.Add(2601,"Fax Restricted List");
			m_errTable.Add(2602,"Fax Number Excluded by Provider");
			m_errTable.Add(2604,"Fax Number Excluded by Customer");
			m_errTable.Add(2606,"Fax Area Code Excluded by Provider");
			m_errTable.Add(2608,"Fax Area Code Excluded by Customer");
			m_errTable.Add(2615,"International Destinations not Allowed");
			m_errTable.Add(2704,"Fax Number on Regulatory List");
			m_errTable.Add(3601,"Voice Restricted List");
			m_errTable.Add(3602,"Voice Number Excluded by Provider");
			m_errTable.Add(3604,"Voice Number Excluded by Customer");
			m_errTable.Add(3606,"Voice Area Code Excluded by Provider");
			m_errTable.Add(3608,"Voice Area Code Excluded by Customer");
			m_errTable.Add(3615,"International Destinations not Allowed");
			m_errTable.Add(3620,"Voice Number on Cell Phone Blocked List");
			m_errTable.Add(3701,"Voice Number on Regulatory List (US Federal)");
			m_errTable.Add(3702,"Voice Number on Regulatory List (US State)");
			m_errTable.Add(3703,"Voice Number on Regulatory List (US DMA)");
			m_errTable.Add(3704,"Voice Number on Regulatory List (UK TPS)");
			m_errTable.Add(3705,"Voice Number on Regulatory List (UK CTPS)");
			m_errTable.Add(4706,"Domain on Regulatory List");

		}
		#endregion
		/// <summary>
		/// Returns an empty string for a code that is not in the table. It does not fall back to
		/// code 1 as the parsing overload does.
		/// </summary>
		public string GetMsg( int errorCode )
		{
			if ( m_errTable[errorCode] != null )
				return(m_errTable[errorCode].ToString());
			else
				return(string.Empty);
		}

		#region Interface
		/// <summary>
		/// finds the '<error_code_id>' tag in statusReport and returns its numeric value.
		/// Unknown codes are returned as 1.
		/// </summary>
		/// <param name="errMsg">message text for the returned error code</param>
		/// <param name="statusReport">string containing XML from ProTUS status report</param>
		/// <returns>the error code</returns>
		public int GetMsg(out string errMsg, string statusReport)
		{
			int intErrorCode;

			string strFindStart = "<error_code_id>";
			string strFindEnd = "</error_code_id>";
			
			// Both positions come from the first match of each tag anywhere in the report.
			int startPos = statusReport.IndexOf(strFindStart);
			int endPos = statusReport.IndexOf(strFindEnd);

			// This is the number of characters between the end of the opening tag and the start of
			// the closing tag. For "<error_code_id>5</error_code_id>", startPos is 0 and endPos is
			// 16, so len = 16 - 0 - 15 = 1 and the substring read below is "5".
			int len = endPos - startPos - strFindStart.Length;
			// An empty value or a closing tag that comes before the opening tag gives zero or
			// less, and this is reported as a format error instead of passing a bad length to
			// Substring.
			if (len <= 0) // doc is formatted wrong
				throw FaxInterface.FaxErrors.NewErr("PtsChk", "wrong reponse format");

			// add the length of the start of the find string to the start pos.
			// do not need to include that in the actual length of the substring value.
			try { intErrorCode = int.Parse(statusReport.Substring(startPos+strFindStart.Length, len)); }
			catch { throw FaxInterface.FaxErrors.NewErr("PtsChk", "error code value not found"); }	

			// A code that parses but is not in the table is replaced by 1. The caller then gets 1
			// back with the message "Unknown Error (1)".
			if (! m_errTable.Contains(intErrorCode) )
				intErrorCode = 1;
			errMsg = (string) m_errTable[intErrorCode];

			return intErrorCode;
		}

		/// <summary>
		/// Returns true when the reply contains one of the listed U-codes followed by a colon.
		/// </summary>
		public bool IsFatalSubmissionError( string retMsg )
		{
			if( retMsg.IndexOf( "U1011:" ) != -1 ||
				retMsg.IndexOf( "U1012:" ) != -1 ||
				retMsg.IndexOf( "U1013:" ) != -1 ||
				retMsg.IndexOf( "U1018:" ) != -1 ||
				retMsg.IndexOf( "U1022:" ) != -1 ||
				retMsg.IndexOf( "U1023:" ) != -1 ||
				retMsg.IndexOf( "U1037:" ) != -1 ||
				retMsg.IndexOf( "U1053:" ) != -1 ||
				retMsg.IndexOf( "U1075:" ) != -1
				) return true;

			// TrimStart(null) removes leading white space, so a reply such as "  E1234: text" is
			// still tested by the pattern check below.
			string trimmedString = retMsg.TrimStart( null );
			// Matches a reply that starts with 'E' and has a colon at index 5, as in "E1234:
			// text". The reply must also be longer than six characters, which guarantees index 5
			// exists and that some text follows the colon.
			if( trimmedString.Length > 6 && trimmedString[0] == 'E' && trimmedString[5] == ':' ) return true;

			return false;
		}

		#endregion
	}
}
