// Stand-in for the phone's G-sensor library: the sensor is a device, so its readings come from
// the text file named by GSENSOR_READINGS, one "X Y Z" reading a line (invariant culture), handed
// out in turn and starting over after the last line.
using System;
using System.Globalization;
using System.IO;

namespace GSensorSDK
{
    public class GVector
    {
        public double X;
        public double Y;
        public double Z;
    }

    public class HTCGSensor
    {
        private readonly string[] readings;
        private int next;

        public HTCGSensor()
        {
            readings = File.ReadAllLines(Environment.GetEnvironmentVariable("GSENSOR_READINGS"));
        }

        public GVector GetGVector()
        {
            string[] xyz = readings[next].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            next = (next + 1) % readings.Length;
            return new GVector
            {
                X = double.Parse(xyz[0], CultureInfo.InvariantCulture),
                Y = double.Parse(xyz[1], CultureInfo.InvariantCulture),
                Z = double.Parse(xyz[2], CultureInfo.InvariantCulture)
            };
        }
    }
}
