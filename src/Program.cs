/*
 * Reads three space-separated coordinates per joint in SD.JointList from standard input, one line
 * each, and builds a skeleton from them. It passes that skeleton to SD.SetBody with a new sensor
 * and a mirror flag, then prints each resulting 2-D joint position and bone.
 */
using System;
using Microsoft.Kinect;

namespace Bitmap_GetSkeletonAfterimage
{
    class Program
    {
        static void Main(string[] args)
        {
            SkeletonData SD = new SkeletonData();
            Skeleton SkD = new Skeleton();
            for (int k = 0; k < SD.JointList.Length; k++)
            {
                // A line with fewer than three parts, or a part that float.Parse rejects, throws
                // here.
                string[] s = Console.ReadLine().Split(' ');
                Joint J = new Joint();
                J.Position.X = float.Parse(s[0]);
                J.Position.Y = float.Parse(s[1]);
                J.Position.Z = float.Parse(s[2]);
                SkD.Joints[SD.JointList[k]] = J;
            }

            SD.SetBody(new KinectSensor(), SkD, args.Length > 0 && args[0] == "mirror");

            for (int k = 0; k < SD.JointPosition.Length; k++)
                Console.WriteLine(SD.JointList[k] + " " + SD.JointPosition[k].X + " " + SD.JointPosition[k].Y);
            for (int k = 0; k < SD.Bone.Length; k++)
                Console.WriteLine("Bone" + k + " " + SD.Bone[k].X + " " + SD.Bone[k].Y);
        }
    }
}
