/*
 * Defines the two fax resolutions, Low and High, stored as ushort.
 */
namespace GalraNo.Faxing.SvcProvider.Protus
{
	internal enum FaxResolution : ushort { Low = 0, High = 1 }

}
