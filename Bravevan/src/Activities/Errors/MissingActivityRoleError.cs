/*
 * Exception for an activity that lacks a required role; it keeps the activity identifier and role
 * name as properties and builds its message from them, e.g. "Activity 'run' doesn't have the role
 * coach!".
 */
using System;

namespace Bravevan.Activities.Errors {
    public class MissingActivityRoleError : Exception {
        public string ActivityIdentifier { get; }
        public string MissingRoleName { get; }
        public MissingActivityRoleError(string activityIdentifier, string missingRoleName)
            : base($"Activity '{activityIdentifier}' doesn't have the role {missingRoleName}!") {
            ActivityIdentifier = activityIdentifier;
            MissingRoleName = missingRoleName;
        }
        public MissingActivityRoleError(string activityIdentifier, string missingRoleName, Exception innerException)
            : base($"Activity '{activityIdentifier}' doesn't have the role {missingRoleName}!", innerException) {
            ActivityIdentifier = activityIdentifier;
            MissingRoleName = missingRoleName;
        }
    }
}
