namespace SODownload.Classes
{
    /// <summary>
    /// Error holder the jobs create before their work.
    /// </summary>
    public class clsError
    {
    }
}
