/*
 * Data contract pairing an ID with a Type label; User and ActionType each nest one as a serialized
 * member.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class UserType
    {
        private int id;
        private string type;

        [DataMember]
        public int ID { get => id; set => id = value; }
        [DataMember]
        public string Type { get => type; set => type = value; }
    }
}
