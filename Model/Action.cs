/*
 * Data contract for a dated money entry linked to a user by UserID. Only the [DataMember]
 * properties, each wrapping a private field, are serialized.
 */
using System.Runtime.Serialization;
using System;

namespace Model
{
    [DataContract]
    public class Action
    {
        private int id;
        private int userID;
        private DateTime date;
        private decimal amount;
        private string comment;
        private ActionType actionType;

        [DataMember]
        public int ID { get => id; set => id = value; }
        [DataMember]
        public int UserID { get => userID; set => userID = value; }
        [DataMember]
        public DateTime ActionDate { get => date; set => date = value; }
        [DataMember]
        public decimal Amount { get => amount; set => amount = value; }
        [DataMember]
        public string Comment { get => comment; set => comment = value; }
        /// <summary>
        /// Nests the whole ActionType object, so its UserType is serialized along with it.
        /// </summary>
        [DataMember]
        public ActionType ActionTp { get => actionType; set => actionType = value; }
    }
}
