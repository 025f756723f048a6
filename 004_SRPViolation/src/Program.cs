/*
 * Builds a 5 by 6 rectangle at column 3, row 3, prints its area of 30, then draws its outline on
 * the console.
 */
using System;

namespace SRP_Violation
{
    class Program
    {
        static void Main(string[] args)
        {
            var r = new Rectangle
            {
                X = 3,
                Y = 3,
                Width = 5,
                Height = 6
            };
            Console.WriteLine("Area: {0}", r.GetArea());
            r.Draw();
        }
    }
}
