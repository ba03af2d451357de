/*
 * Email recipient record pairing an address with contact and project identifiers.
 */
#pragma warning disable 1591

namespace mirevik {
	public struct Recipient {
		public string EmailAddress;
		public int ContactID;
		public bool FromProject;
		public int ProjectID;
	}
}
