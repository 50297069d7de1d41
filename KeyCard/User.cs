namespace KeyCard
{
    /// <summary>
    /// Cardholder of the key being formatted. ID stays null for a user not yet in the database.
    /// </summary>
    public class User
    {
        public int? ID;
        public string Lastname;
        public string Firstname;
        public string Phone;
        public string Mail;
        public string Address;
        public string Note;

        public User()
        {
            Reset();
        }

        /// <summary>
        /// Empty strings, not null: frmMain compares the names with "".
        /// </summary>
        public void Reset()
        {
            ID = null;
            Lastname = Firstname = Phone = Mail = Address = Note = "";
        }
    }
}
