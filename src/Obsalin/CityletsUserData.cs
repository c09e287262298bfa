/*
 * Carries one user's profile as plain get/set properties over private fields, with no validation
 * or logic. Property names are lower-case, some with underscores, and differ from their backing
 * fields (has_phone is stored in _hasPhone), so any code that binds by name sees the property
 * names.
 */
namespace Obsalin
{
    public class CityletsUserData
    {
        private string _about;
        private bool _anonymous;
        /// <summary>
        /// has_phone and is_phone_visible are flags kept apart from the phone string, and nothing
        /// here ties them together, so phone can be null or empty while has_phone is true.
        /// </summary>
        private bool _hasPhone;
        private int _id;
        /// <summary>
        /// images starts null rather than as an empty array, so callers must check for null before
        /// looping over it.
        /// </summary>
        private CityletsUserImages[] _images;
        private bool _isBanned;
        private bool _isBusiness;
        private bool _isPhoneVisible;
        private string _lang;
        /// <summary>
        /// locations is typed object, so callers must cast or inspect it before use.
        /// </summary>
        private object _locations;
        private string _name;
        private bool _nameProvided;
        private string _phone;
        /// <summary>
        /// showroom_address is null until assigned, and id is 0 until set.
        /// </summary>
        private CityletsShowroomAddress _showroomAddress;
        private string _verificationStatus;
        public string about
        {
            get => _about;
            set => _about = value;
        }
        public bool anonymous
        {
            get => _anonymous;
            set => _anonymous = value;
        }
        public bool has_phone
        {
            get => _hasPhone;
            set => _hasPhone = value;
        }
        public int id
        {
            get => _id;
            set => _id = value;
        }
        public CityletsUserImages[] images
        {
            get => _images;
            set => _images = value;
        }
        public bool is_banned
        {
            get => _isBanned;
            set => _isBanned = value;
        }
        public bool is_business
        {
            get => _isBusiness;
            set => _isBusiness = value;
        }
        public bool is_phone_visible
        {
            get => _isPhoneVisible;
            set => _isPhoneVisible = value;
        }
        public string lang
        {
            get => _lang;
            set => _lang = value;
        }
        public object locations
        {
            get => _locations;
            set => _locations = value;
        }
        public string name
        {
            get => _name;
            set => _name = value;
        }
        public bool name_provided
        {
            get => _nameProvided;
            set => _nameProvided = value;
        }
        public string phone
        {
            get => _phone;
            set => _phone = value;
        }
        public CityletsShowroomAddress showroom_address
        {
            get => _showroomAddress;
            set => _showroomAddress = value;
        }
        public string verification_status
        {
            get => _verificationStatus;
            set => _verificationStatus = value;
        }
        public CityletsUserData()
        {
        }
    }
}
