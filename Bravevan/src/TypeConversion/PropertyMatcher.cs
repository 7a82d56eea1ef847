/*
 * Predicate deciding whether two members, one from the master type and one from the other type,
 * correspond.
 */
using System.Reflection;

namespace Bravevan.TypeConversion
{
    public delegate bool PropertyMatcher(MemberInfo masterTypeMember, MemberInfo otherTypeMember);
}
