using System;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Decides whether the data a lookup list loaded at a given time may be reused.
    /// </summary>
    public interface ILookupFormRule
    {
        DateTime TimeStamp { get; }

        bool Validate(DateTime timestamp);

        void Reset();
    }
}
