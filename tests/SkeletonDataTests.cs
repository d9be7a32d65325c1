/*
 * Checks SetBody against hand-worked projections through the stub sensor, with every joint at
 * depth 4 and X and Y stepping with its index.
 */
using Microsoft.Kinect;
using Xunit;

namespace Bitmap_GetSkeletonAfterimage
{
    public class SkeletonDataTests
    {
        [Fact]
        public void SetBodyMapsJointsAndBones()
        {
            SkeletonData SD = new SkeletonData();
            Skeleton SkD = new Skeleton();
            for (int k = 0; k < SD.JointList.Length; k++)
            {
                Joint J = new Joint();
                J.Position.X = k / 4f;
                J.Position.Y = -k / 8f;
                J.Position.Z = 4;
                SkD.Joints[SD.JointList[k]] = J;
            }

            SD.SetBody(new KinectSensor(), SkD, false);
            // Joint 5 sits at (1.25, -0.625, 4), so X = 320 + 531.15·1.25/4 ≈ 485.98, truncated to
            // 485, and Y = 240 + 82.99 ≈ 322.
            Assert.Equal(485, SD.JointPosition[5].X);
            Assert.Equal(322, SD.JointPosition[5].Y);
            // Neighbouring joints differ by 0.25 in X, about 33 pixels at depth 4.
            Assert.Equal(33, SD.Bone[3].X);

            SD.SetBody(new KinectSensor(), SkD, true);
            // 154 equals the stub projection with X negated: 320 − 165.98 ≈ 154.02.
            Assert.Equal(154, SD.JointPosition[5].X);
            Assert.Equal(-33, SD.Bone[3].X);
        }
    }
}
