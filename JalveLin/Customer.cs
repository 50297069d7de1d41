/*
 * Maps one customer row from a Firebird reader to an object holding code, name and address.
 */
using FirebirdSql.Data.FirebirdClient;

namespace JalveLin
{
    internal class Customer
    {
        private int m_customerCode;
        public int CustomerCode
        {
            get { return m_customerCode; }
            set { m_customerCode = value; }
        }

        private string m_name;
        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        private string m_address;
        public string Address
        {
            get { return m_address; }
            set { m_address = value; }
        }

        /// <summary>
        /// Columns are read by position (0 code, 1 name, 2 address), so the query must return them
        /// in that order.
        /// </summary>
        public Customer(FbDataReader customerRdr)
        {
            CustomerCode = customerRdr.GetInt32(0);
            Name = customerRdr.GetString(1);
            Address = customerRdr.GetString(2);
        }
    }
}
