using System.Collections.Generic;

namespace CYVANO.Eft.Contracts
{
    /// <summary>
    /// Product lines sent with a request: names or SKUs, as the descriptor's
    /// NeedProductDescription asks.
    /// </summary>
    public class EftProductList : List<string>
    {
    }
}
