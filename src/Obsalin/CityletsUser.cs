namespace Obsalin
{
    public class CityletsUser
    {
        private CityletsUser _data;
        public CityletsUser data
        {
            get => _data;
            set => _data = value;
        }
        public CityletsUser()
        {
        }
    }
}
