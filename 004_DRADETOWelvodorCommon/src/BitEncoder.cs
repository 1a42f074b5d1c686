namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Bit encoder.
    /// </summary>
    public static class BitEncoder
    {
        /// <summary>
        /// Get value of specified bit.
        /// </summary>
        /// <param name="dat">Integer data.</param>
        /// <param name="bit">Bit</param>
        /// <returns>True or false.</returns> 
        public static bool Get(int dat, byte bit)
        {
            // Bit is a byte, so only the upper bound applies; 32 and above read as false.
            if (bit < 0 || bit >= 32) { return false; }
            // Bit 31 is the sign bit, so Get(-1, 31) is true.
            return ((dat & (1 << bit)) != 0) ? true : false;
        }

        /// <summary>
        /// Set value of specified bit.
        /// </summary>
        /// <param name="dat">Integer data before.</param>
        /// <param name="bit">Index of bit.</param>
        /// <param name="val">Value to set.</param>
        /// <returns>Integer data after.</returns>
        public static int Set(int dat, byte bit, bool val)
        {
            // Bits 32 and above leave the data unchanged instead of wrapping the shift.
            if (bit < 0 || bit >= 32) { return dat; }
            if (val)
            {
                // Set(0, 3, true) gives 8.
                return dat | (1 << bit);
            }
            else
            {
                return dat & ~(1 << bit);
            }
        }
    }
}
