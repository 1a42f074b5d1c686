namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Licence of one module; Location is the number of registers (locations) allowed.
    /// </summary>
    public class ModuleLicense
    {
        private readonly int _number;
        private readonly int _location;

        public ModuleLicense(int number, int location)
        {
            _number = number;
            _location = location;
        }

        public int Number
        {
            get { return _number; }
        }

        public int Location
        {
            get { return _location; }
        }
    }
}
