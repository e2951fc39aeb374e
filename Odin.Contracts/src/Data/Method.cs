/*
 * Records one test method's namespace, class, name, outcome, message, stack trace and
 * last-modified time.
 */
using System;

namespace Odin.Contracts.Data
{
    public class Method
    {
        public string Namespace { get; set; }
        public string Class { get; set; }
        public string MethodName { get; set; }
        public Result Result { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
        public DateTime LastModified { get; set; }

    }
}
