// Stand-in for the host program: the account a plug-in runs for.
namespace Obsalin
{
    public class Account
    {
        public string Code { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
