/*
 * Holds a fixed factor set at construction and multiplies each input by it.
 */
namespace OCP_Violation
{
    public class Multiplier
    {
        private int y;

        public Multiplier(int y)
        {
            this.y = y;
        }

        public int Multiply(int x)
        {
            return x * y;
        }
    }
}
