using System;
using System.Diagnostics;
using Branorex.Business;

namespace Branorex.Common
{
    public static class BranorexCommon
    {
        public static class Check
        {
            /// <summary>
            /// Asserts a condition the code relies on. A failed check throws only when
            /// Settings.AssertFailOnException is set; otherwise it is traced and the caller goes on.
            /// </summary>
            public static void Ensure(bool condition)
            {
                if (condition)
                    return;
                if (Settings.AssertFailOnException)
                    throw new InvalidOperationException("Check failed.");
                Trace.TraceWarning("Check failed: " + new StackTrace(1, false));
            }
        }
    }
}
