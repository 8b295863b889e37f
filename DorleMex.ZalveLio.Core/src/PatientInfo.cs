namespace DorleMex.ZalveLio.Core
{
    public class PatientInfo
    {
        private int _id;
        private string _nam;
        private string _firstName;
        private string _lastName;
        private string _parentNam;

        public int ID
        {
            get { return _id; }
            set { _id = value; }
        }

        public string Nam
        {
            get { return _nam; }
            set { _nam = value; }
        }

        public string FirstName
        {
            get { return _firstName; }
            set { _firstName = value; }
        }

        public string LastName
        {
            get { return _lastName; }
            set { _lastName = value; }
        }

        public string ParentNam
        {
            get { return _parentNam; }
            set { _parentNam = value; }
        }

        /// <summary>
        /// A patient can be identified either by NAM or by first name plus parent NAM. A null field
        /// counts as absent, as an empty one does.
        /// </summary>
        public bool Valid()
        {
            return !string.IsNullOrEmpty(Nam) || (!string.IsNullOrEmpty(FirstName) && !string.IsNullOrEmpty(ParentNam));
        }
    }
}
