using System;

namespace Chapter02_02
{
    class Program
    {
        static void Main(string[] args)
        {
            // ввод бинарного кода
            Console.Write("Введите число в двоичной форме: ");
            // Empty input, or any character other than 0 or 1, makes Convert.ToInt64 throw. The
            // byte cast keeps only the low 8 bits, so 100000001 (257) becomes 1.
            string b = Console.ReadLine();

            // преобразование в десятичную форму
            byte u = (byte)Convert.ToInt64(b, 2);

            // маска для сброса битов
            byte m = 251;

            Console.WriteLine("Число в десятичной форме: " + u);
            Console.WriteLine("Число в двоичной форме: " + b);
            Console.WriteLine("Маска: " + m);
            // 251 is 11111011, so only bit 2 (value 4) is cleared: 7 (111) becomes 3 (11).
            Console.WriteLine("Применена побитовая операция И");

            // число со сброшенными битами
            byte u1 = (byte)(u & m);

            // получаем строку бит
            Console.WriteLine("Число в десятичной форме: " + u1);
            // The output has no leading zeros, so 3 prints as 11.
            b = Convert.ToString(u1, 2);
            Console.WriteLine("Число в двоичной форме: " + b);

            Console.ReadLine();
        }
    }
}
