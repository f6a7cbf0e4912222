/*
 * Empty Action subclass whose serialized data is exactly the inherited Action members.
 */
using System;
using System.Runtime.Serialization;

namespace Model
{
    [DataContract]
    public class Income : Action
    {
    }
}
