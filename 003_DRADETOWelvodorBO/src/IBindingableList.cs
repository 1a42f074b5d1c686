/*
 * Exposes an IBindingList view of an object so it can be data-bound.
 */
using System.Collections.Generic;

using System.ComponentModel;

namespace DRADETO.Welvodor.BO
{
    public interface IBindingableList
    {
        IBindingList List { get; }
    }
}
