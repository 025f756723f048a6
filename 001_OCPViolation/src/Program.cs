/*
 * Runs a two-stage pipeline on 2: multiplying by 3 gives 6, then adding 1 gives 7, which is
 * printed.
 */
using System;

namespace OCP_Violation
{
    class Program
    {
        static void Main(string[] args)
        {
            ComputingPipeLine pipeLine = new ComputingPipeLine();
            pipeLine.Modules = new object[] { new Multiplier(3), new Adder(1) };
            Console.WriteLine(pipeLine.Compute(2));
        }
    }
}
