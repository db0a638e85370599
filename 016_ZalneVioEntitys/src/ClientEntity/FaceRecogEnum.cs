/*
 * Face-recognition choices; Ali follows None and so holds 1.
 */
using System.ComponentModel;

namespace ZalneVio.Entitys.ClientEntity
{
    public enum FaceRecogEnum
    {
        [Description("无")]
        None = 0,
        [Description("熊掌柜人脸识别(Ali)")]
        Ali,
    }
}
