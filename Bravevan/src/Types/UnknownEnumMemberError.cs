/*
 * Error naming an enum value and its enum type; an undefined value appears as its number, as in
 * "Unknown member '7' of the Color enum!".
 */
using System;

namespace Bravevan.Types
{
    public class UnknownEnumMemberError<EnumType> : BaseError where EnumType : Enum
    {
        public UnknownEnumMemberError(EnumType enumMember) : base($"Unknown member '{enumMember}' of the {typeof(EnumType).Name} enum!") 
        { }
    }
}
