/*
 * Runs an integer through the modules in array order, each result feeding the next.
 */
namespace OCP_Violation
{
    public class ComputingPipeLine
    {
        private object[] modules;

        public object[] Modules
        {
            get { return modules; }
            set { modules = value; }
        }

        public int Compute(int x)
        {
            // Modules must be set first; [Adder(2), Multiplier(3)] turns 1 into 9.
            foreach(object module in Modules)
            {
                // Other types and null entries are skipped, leaving x unchanged.
                if (module is Multiplier)
                    x = ((Multiplier)module).Multiply(x);
                else if (module is Adder)
                    x = ((Adder)module).Add(x);
            }

            return x;
        }
    }
}
