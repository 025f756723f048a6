/*
 * Holds a fixed addend set at construction and adds it to each input.
 */
namespace OCP_Violation
{
    public class Adder
    {
        private int y;

        public Adder(int y)
        {
            this.y = y;
        }

        public int Add(int x)
        {
            return x + y;
        }
    }
}
