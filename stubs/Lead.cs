// Stand-in for the host program: a lead, its log line, and the target a lead is read from.
namespace Obsalin
{
    public class Lead
    {
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
    }

    public class LeadTarget
    {
        public string Id { get; set; }
        public string Url { get; set; }
    }

    public class Log
    {
    }
}
