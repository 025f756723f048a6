/*
 * Holds a rectangle's position and size, computes its area, and draws the hollow outline in
 * asterisks with its top-left corner at console column X, row Y.
 */
using System;

namespace SRP_Violation
{
    public class Rectangle
    {
        private int x;
        private int y;
        private int width;
        private int height;

        public int X { get => x; set => x = value; }
        public int Y { get => y; set => y = value; }
        public int Width { get => width; set => width = value; }
        public int Height { get => height; set => height = value; }

        public int GetArea()
        {
            return Width * Height;
        }

        public void Draw()
        {
            Console.SetCursorPosition(X, Y);
            Console.Write(new string('*', Width));
            // Rows strictly between the top and bottom edges get only a left and right asterisk;
            // with Y 3 and Height 6 that is rows 4 to 7.
            for (var r = Y + 1; r < Y + Height - 1; r++)
            {
                Console.SetCursorPosition(X, r);
                Console.Write('*');
                Console.SetCursorPosition(X + Width - 1, r);
                Console.Write('*');
            }
            Console.SetCursorPosition(X, Y + Height - 1);
            Console.Write(new string('*', Width));
        }
    }
}
