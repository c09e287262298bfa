// Stand-in for the host program: its configuration, with the captions of the process button.
namespace Obsalin
{
    public static class BaseConfig<T> where T : new()
    {
        public static T Current { get; } = new T();
    }

    public class CT
    {
        public string Start { get; set; } = "Start";
        public string Stop { get; set; } = "Stop";
    }
}
