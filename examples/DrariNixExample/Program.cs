/*
 * Fetches one reading from a JSON API and compares its speed with its limit.
 * Usage: DrariNixExample.exe URL TOKEN PATH   (e.g. http://127.0.0.1:8765/ secret reading.json)
 */
using System;
using DrariNix.Api;
using DrariNix.Extensions;

namespace DrariNixExample
{
    public class Reading
    {
        public string name;
        public string rpm;
        public double limit;
    }

    public class ReadingService : BaseClientService
    {
        /// <summary>
        /// Gets the reading at the given path under Global.Instance.ApiUrl.
        /// </summary>
        public static Reading Get(string path) => GetResult<Reading>(Global.Instance.ApiUrl, path);
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length != 3)
            {
                Console.Error.WriteLine("usage: DrariNixExample URL TOKEN PATH");
                return 2;
            }
            Global.Instance.ApiUrl = args[0];
            Global.Instance.ApiToken = args[1];

            var reading = ReadingService.Get(args[2]);
            var rpm = reading.rpm.ToDouble();
            var below = rpm.IsLesserThan(reading.limit, out var gap);
            Console.WriteLine($"{reading.name}: {rpm} rpm, limit {reading.limit}, "
                + (below ? "below" : "not below") + $" the limit by {gap}");
            return 0;
        }
    }
}
