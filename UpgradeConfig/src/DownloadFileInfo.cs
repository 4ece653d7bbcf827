namespace UpgradeConfig
{
    /// <summary>
    /// One file to download: where it comes from, the bare file name it is saved under, and its size; the version names the file only.
    /// </summary>
    public class DownloadFileInfo
    {
        public string DownloadUrl { get; private set; }

        public string FileFullName { get; private set; }

        public long Size { get; private set; }

        public DownloadFileInfo(string downloadUrl, string fileFullName, string version, long size)
        {
            DownloadUrl = downloadUrl;
            FileFullName = fileFullName;
            Size = size;
        }
    }
}
