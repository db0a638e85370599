/*
 * Request naming a single camera by integer ID, with no preset cmd.
 */
namespace ZalneVio.WeighPluginAI
{
    public class ShifangCameraEntity : ShifangRequestEntity
    {
        /// <summary>
        /// 摄像头ID
        /// </summary>
        public int cameraId { get; set; }
    }
}
