/*
 * Holds one batch's totals: a batch number plus item count, net total and separate counts and
 * amounts for credit and debit purchases and returns. Counts are nullable ints and amounts
 * nullable decimals, so a figure left unset stays null rather than 0; nothing here adds the parts
 * up or checks them against NetBatchTotal.
 */
namespace CYVANO.Heartland.AddIn
{
    /*batch object section*/
    public interface IBatchInfo
    {
        string BatchNo { get; set; }

        int? BatchItemCount { get; set; }

        decimal? NetBatchTotal { get; set; }

        int? CreditPurchaseCount { get; set; }

        decimal? CreditPurchaseAmount { get; set; }

        int? CreditReturnCount { get; set; }

        decimal? CreditReturnAmount { get; set; }

        int? DebitPurchaseCount { get; set; }

        decimal? DebitPurchaseAmount { get; set; }

        int? DebitReturnCount { get; set; }

        decimal? DebitReturnAmount { get; set; }
    }

    public class BatchInfo:IBatchInfo
    {   
        public BatchInfo() { } 
         public string BatchNo { get; set; }

         public int? BatchItemCount { get; set; }

         public decimal? NetBatchTotal { get; set; }

         public int? CreditPurchaseCount { get; set; }

         public decimal? CreditPurchaseAmount { get; set; }

         public int? CreditReturnCount { get; set; }

         public decimal? CreditReturnAmount { get; set; }

         public int? DebitPurchaseCount { get; set; }

         public decimal? DebitPurchaseAmount { get; set;  }

         public int? DebitReturnCount { get; set; }

         public decimal? DebitReturnAmount { get; set; }
    }
}
