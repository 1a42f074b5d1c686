/*
 * Wraps a dorCustomer record by handing it to the generic doaBase constructor.
 */
using System;

using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
    [Serializable]
    public class doaCustomer : doaBase<dorCustomer>
    {
        public doaCustomer(dorCustomer dor) : base(dor)
        {
        }
    }
}
