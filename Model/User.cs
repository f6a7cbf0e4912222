/*
 * Data contract for an account with an ID, a username, a password and a nested UserType; every
 * property is a [DataMember] over a private field.
 */
using System.Runtime.Serialization;



namespace Model
{
    [DataContract]
    public class User
    {
        private int id;
        private string login;
        private string password;
        private UserType type;

        [DataMember]
        public int ID { get => id; set => id = value; }
        /// <summary>
        /// Username is stored in the field login.
        /// </summary>
        [DataMember]
        public string Username { get => login; set => login = value; }
        [DataMember]
        public string Password { get => password; set => password = value; }
        [DataMember]
        public UserType Type { get => type; set => type = value; }
    }
}
