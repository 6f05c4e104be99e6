/*
 * One logged error: a description, the address it happened at, the stack trace and the date.
 */
namespace DorvaLin.Framework
{
    using System;
    
    public class error_log
    {
        public int id { get; set; }
        public string description { get; set; }
        public string url { get; set; }
        public string stack_trace { get; set; }
        public System.DateTime added_date { get; set; }
    }
}
