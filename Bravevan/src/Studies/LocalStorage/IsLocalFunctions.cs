/*
 * Tests whether a session is the device-only subtype; the first overload also hands back the cast
 * session, or null when it is not one.
 */
using Bravevan.Studies.Entities;

namespace Bravevan.Studies.LocalStorage {
    internal static class IsLocalFunctions
    {
        internal static bool IsLocal(StudySession studySession, out LocalStudySession localSession)
        {
            if (studySession is LocalStudySession nnLocalStudySession)
            {
                localSession = nnLocalStudySession;
                return true;
            }

            localSession = null;
            return false;
        }
        
        internal static bool IsLocal(StudySession studySession)
        {
            return studySession is LocalStudySession;
        }
    }
}
