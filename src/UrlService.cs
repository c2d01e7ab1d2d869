namespace OpposeFishing
{
    /// <summary>
    /// Plain record for one service address read from service.xml.
    /// </summary>
    public class UrlService
    {
        public string Path;
    }
}
