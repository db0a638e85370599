/*
 * Result of a file upload: a success flag and returned text.
 */
namespace ZalneVio.Entitys.NetworkEntity
{
    public class UploadFileInfoResponse
    {
        public bool IsSuccess { get; set; }
        public string ReturnData { get; set; }
    }
}
