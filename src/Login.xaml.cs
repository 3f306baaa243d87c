/*
 * Plain data classes that a JSON login reply from the server is read into: a success flag, a
 * session token, error text, nested student and class details, and a start/end pair for one IP
 * range.
 */
using System.Net.Http;
using System.Text.Json;
using System.Windows;
using IOPath = System.IO.Path;
using IOFile = System.IO.File;
using Newtonsoft.Json;

using Microsoft.Win32;

namespace ClassroomAIBlokker
{
    // Login response van server
    public class LoginResponse
    {
        public bool success { get; set; }
        public string session_token { get; set; }
        public StudentInfo student_info { get; set; }
        public ClassInfo class_info { get; set; }
        public string error { get; set; }
    }

    public class StudentInfo
    {
        public int id { get; set; }
        public string name { get; set; }
        public string username { get; set; }
    }

    public class ClassInfo
    {
        public string class_name { get; set; }
        public string teacher_name { get; set; }
        public string school_name { get; set; }
    }

    public class IPRangeData
    {
        /// <summary>
        /// Both ends are nullable, so a range object that lacks either key still reads and leaves
        /// null there.
        /// </summary>
        public string? start { get; set; }
        public string? end { get; set; }
    }
}
