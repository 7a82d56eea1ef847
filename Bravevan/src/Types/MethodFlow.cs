/*
 * Runs an action, or awaits an async function, only when the condition holds; when it does not,
 * the async version completes without calling the function.
 */
using System;
using System.Threading.Tasks;

namespace Bravevan.Types
{
    public static class MethodFlow
    {
        public static void If(bool condition, Action action)
        {
            if(condition)
                action();
        }

        public static async Task If(bool condition, Func<Task> asyncFunc)
        {
            if (condition)
                await asyncFunc();
        }
    }
}
