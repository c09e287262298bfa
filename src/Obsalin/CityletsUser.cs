/*
 * Wraps a single CityletsUserData in a property named data, which is null until assigned.
 */
namespace Obsalin
{
    public class CityletsUser
    {
        private CityletsUserData _data;
        public CityletsUserData data
        {
            get => _data;
            set => _data = value;
        }
        public CityletsUser()
        {
        }
    }
}
