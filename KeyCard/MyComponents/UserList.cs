/*
 * Keeps an in-memory list of UserObject entries, seeded with one entry, and returns that same list
 * instance to callers.
 */
using System.Collections.Generic;

namespace KeyCard.MyComponents
{
    class UserList
    {
        private List<UserObject> m_user;
        public UserList()
        {
            m_user = new List<UserObject>();
            m_user.Add(new UserObject("pippo1"));
        }
        public List<UserObject> GetUser()
        {
            return m_user;
        }
    }
}
