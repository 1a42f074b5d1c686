/*
 * Holds a code string and three double values as public fields.
 */
namespace MisaRen
{
    public class crDatabase
    {
        public string Code;

        public double Data1;
        public double Data2;
        public double Data3;

    }
}
