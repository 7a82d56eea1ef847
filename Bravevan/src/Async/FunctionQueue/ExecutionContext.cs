/*
 * A string-keyed bag of values that the queue passes to every function.
 */
using System.Collections.Generic;

namespace Bravevan.Async.FunctionQueue
{
    public class ExecutionContext : Dictionary<string, object>
    {
        public ExecutionContext() { }
    }
}
