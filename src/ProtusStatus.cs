using System;

namespace GalraNo.Faxing.SvcProvider.Protus {

	internal class ProtusStatus {

		public ProtusStatus() { ; }

		/// <summary>
		/// Translate the Protus Nature of Status codes into something meaningful.
		/// </summary>
		public static string GetDetails(int nStatusCode) {
			string sDetail = String.Empty; 
			switch (nStatusCode) {
				case 10  /*ACCEPTED */    : sDetail = "Transmission accepted"                             ;break;
				case 15  /*CONVERTING */  : sDetail = "File conversion in progress..."                    ;break;
				case 17  /*PROCESS_HOLD */: sDetail = "Broadcast on hold until future release date"       ;break;
				case 20  /*CONVERTED */   : sDetail = "Successfully passed image conversion"               ;break;
				case 25  /*CHECKING */    : sDetail = "Checking account credit in progress..."            ;break;
				case 110 /*INTERNAL_ERROR*/:sDetail = "Internal Error - Contact support and provide reference ID"; break;
				case 120 /*BUFFERED */    : sDetail = "Successfully passed file conversion, waiting in buffer to dial"; break;
				case 130 /*DELIVERED */   : sDetail = "Fax delivery successful"                           ;break;
				case 170 /*DIALING */     : sDetail = "Dialing or waiting to dial fax machine"            ;break;
				case 190 /*FAILED */      : sDetail = "Fax delivery failed"                               ;break;
				case 195 /*REDIALING */   : sDetail = "Waiting to redial for retry attempt"               ;break;
				default: sDetail = "Unknown status code value";break;
			}
			return(sDetail);
		}
	}
}
