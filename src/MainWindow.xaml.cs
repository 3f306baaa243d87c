/*
 * A window that only loads its XAML layout, plus data classes for the server's status reply:
 * whether blocking is on, lists of domains, IPs and IP ranges, class details and error text.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace ClassroomAIBlokker
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }

    // Status response: domeinen + IPs + IP-ranges
    public class StatusResponse
    {
        public bool success { get; set; }
        public bool is_blocked { get; set; }
        public List<string>? domains { get; set; }
        public List<string>? ips { get; set; }
        /// <summary>
        /// Ranges arrive as IPRangeData with nullable strings, while IPRange below holds the same
        /// start/end pair as non-nullable properties.
        /// </summary>
        public List<IPRangeData>? ip_ranges { get; set; }
        public ClassInfo? class_info { get; set; }
        public string error { get; set; }
    }

    public class IPRange
    {
        public string Start { get; set; }
        public string End { get; set; }
    }
}
