// Stand-in for the Kinect for Windows SDK 1.x and its sensor: neither is served nor attached here.
using System.Collections.Generic;

namespace Microsoft.Kinect
{
    public enum JointType
    {
        Head, ShoulderCenter, Spine, HipCenter,
        ShoulderLeft, ElbowLeft, WristLeft, HandLeft,
        ShoulderRight, ElbowRight, WristRight, HandRight,
        HipLeft, KneeLeft, AnkleLeft, FootLeft,
        HipRight, KneeRight, AnkleRight, FootRight
    }

    public enum ColorImageFormat
    {
        RgbResolution640x480Fps30
    }

    public struct SkeletonPoint
    {
        public float X;
        public float Y;
        public float Z;
    }

    public struct ColorImagePoint
    {
        public int X;
        public int Y;
    }

    public struct Joint
    {
        public SkeletonPoint Position;
    }

    public class Skeleton
    {
        public Dictionary<JointType, Joint> Joints = new Dictionary<JointType, Joint>();
    }

    public class KinectSensor
    {
        public ColorImagePoint MapSkeletonPointToColor(SkeletonPoint SP, ColorImageFormat CIF)
        {
            ColorImagePoint CIP;
            // This stub ignores the format and uses one fixed projection centred on 320,240, while
            // the real sensor maps through its own calibration for that format.
            CIP.X = (int)(320 + 531.15 * SP.X / SP.Z);
            CIP.Y = (int)(240 - 531.15 * SP.Y / SP.Z);
            return CIP;
        }
    }
}
