/*
 * Data contract for an action category with an ID, a Type label and a nested UserType, serialized
 * whenever an Action carries it.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class ActionType
    {
        private int id;
        private string type;
        private UserType uType;

        [DataMember]
        public int ID { get => id; set => id = value; }
        [DataMember]
        public string Type { get => type; set => type = value; }
        [DataMember]
        public UserType UserTypeForAction { get => uType; set => uType = value; }
    }
}
