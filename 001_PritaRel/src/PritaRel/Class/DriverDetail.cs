namespace PritaRel.Class
{
    /// <summary>
    /// Pairs a drive name with a device id.
    /// </summary>
    public class DriverDetail
    {
        public string sDriveName = "";
        public int iDeviceId = 0;
    }
}
