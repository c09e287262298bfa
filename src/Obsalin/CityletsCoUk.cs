/*
 * Two plain data holders, an image record and a showroom address, expose private fields through
 * get/set properties with no checks or conversion.
 */
namespace Obsalin
{

    public class CityletsUserImages
	{
		private string externalId;
		private int imageHeight;
		private long imageId;
		private string imageUrl;

		public string external_id { get=>externalId; set=>externalId =value; }
		/// <summary>
		/// Values are stored as given, so a negative height or id or a null url passes through
		/// unchanged.
		/// </summary>
		public int height { get=>imageHeight; set=>imageHeight =value; }
		public long id { get => imageId; set => imageId = value; }
		public string url { get => imageUrl; set => imageUrl = value; }
    }

	public class CityletsShowroomAddress
	{
		private string pincode;
		private string line1;
		private string line2;
		private string localityName;
		private string cityName;
		private string stateName;
		private string latitudeValue;
		private string longitudeValue;

		public string Pincode { get => pincode; set => pincode = value; }
		public string addressLine1 { get => line1; set => line1 = value; }
		public string addressLine2 { get=>line2; set=>line2 =value; }
		public string locality { get => localityName; set => localityName = value; }
		public string city { get => cityName; set => cityName = value; }
		public string state { get => stateName; set => stateName = value; }
		/// <summary>
		/// Coordinates stay as text and are never parsed here; latitude and longitude can each be
		/// set without the other.
		/// </summary>
		public string latitude { get => latitudeValue; set => latitudeValue = value; }
		public string longitude { get => longitudeValue; set => longitudeValue = value; }
    }
}
