using System;
using System.Reflection;
using System.Threading.Tasks;

namespace MellaTor.Common.NetStandard.ExtensionMethods
{
    public static class ReflectionExtensionMethods
    {
        /// <summary>
        /// Invokes a method and awaits its result when the return type exposes GetAwaiter; it
        /// returns null for a void method or a plain Task.
        /// </summary>
        public static async Task<object> InvokeAsync(this MethodInfo methodInfo, object obj, params object[] parameters)
        {
            var methodReturnType = methodInfo.ReturnType;

            var getAwaiter = methodReturnType.GetMethod("GetAwaiter");
            // With no GetAwaiter the return value is passed back directly, boxed as an object.
            if (getAwaiter == null)
            {
                return methodInfo.Invoke(obj, parameters);
            }

            //async method or task result
            var task = (Task)methodInfo.Invoke(obj, parameters);
            // ConfigureAwait(false) keeps the continuation off the caller's synchronization
            // context.
            await task.ConfigureAwait(false);
            // Reads Result through reflection because the task's generic argument is known only at
            // run time; a declared plain Task has no Result.
            return methodReturnType.GetProperty("Result")?.GetValue(task);
        }
    }
}
