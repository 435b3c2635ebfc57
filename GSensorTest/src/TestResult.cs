/*
 * Reduces a list of sensor readings to the per-axis minimum, maximum and mean, then writes those
 * nine values as three text lines. CountResult must run before Write, or the printed values are
 * whatever the fields already hold, which is initially zero.
 */
using System.Collections.Generic;
using GSensorSDK;
using System.IO;

namespace GSensorTest
{
    public class TestResult
    {
        public double MinX = 0.0;
        public double MinY = 0.0;
        public double MinZ = 0.0;
        public double MaxX = 0.0;
        public double MaxY = 0.0;
        public double MaxZ = 0.0;
        public double AvgX = 0.0;
        public double AvgY = 0.0;
        public double AvgZ = 0.0;

        public void Write(StreamWriter SW)
        {
            SW.WriteLine(string.Format("X value minimum {0}, maximum {1}, average {2}", MinX, MaxX, AvgX));
            SW.WriteLine(string.Format("Y value minimum {0}, maximum {1}, average {2}", MinY, MaxY, AvgY));
            SW.WriteLine(string.Format("Z value minimum {0}, maximum {1}, average {2}", MinZ, MaxZ, AvgZ));
        }

        public void CountResult(List<GVector> ResIn)
        {
            GVector Vect;
            // Minimum and maximum start from the first reading, so an empty list leaves them
            // unchanged.
            if (ResIn.Count > 0)
            {
                Vect = ResIn[0];
                MaxX = Vect.X;
                MaxY = Vect.Y;
                MaxZ = Vect.Z;
                MinX = Vect.X;
                MinY = Vect.Y;
                MinZ = Vect.Z;
            }

            foreach (GVector V in ResIn)
            {
                if (V.X > MaxX) MaxX = V.X;
                if (V.Y > MaxY) MaxY = V.Y;
                if (V.Z > MaxZ) MaxZ = V.Z;
                if (V.X < MinX) MinX = V.X;
                if (V.Y < MinY) MinY = V.Y;
                if (V.Z < MinZ) MinZ = V.Z;

                // Sums go into the existing average fields, so a second call on the same object
                // adds onto the previous result.
                AvgX += V.X;
                AvgY += V.Y;
                AvgZ += V.Z;
            }
            // Skipping the divide for an empty list avoids dividing by zero. For example, X
            // readings 1 and 3 sum to 4 and give AvgX 2.
            if (ResIn.Count>0)
            {
            AvgX /= ResIn.Count;
            AvgY /= ResIn.Count;
            AvgZ /= ResIn.Count;
            }
        }
    }
}
