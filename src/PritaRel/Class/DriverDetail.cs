/*
 * Pairs a drive name with a numeric device id; both start empty.
 */
namespace PritaRel.Class
{
    public class DriverDetail
    {
        public string sDriveName = "";
        public int iDeviceId = 0;

        public DriverDetail()
        {

        }
    }
}
