/*
 * Gives typed access to the RMS lookup lists kept in the context dictionary. Register maps ten
 * names to the lookup types, and each property fetches its list from the base dictionary by type.
 */
using DRADETO.Welvodor.BO;

namespace LanteVex.BO
{
   public class DictionaryRms : DictionaryBase
   {
      public DictionaryRms(IBusinessContext ctx)
         : base(ctx)
      {
      }
      /// <summary>
      /// Each property asks the base dictionary for its lookup type, so it returns whatever the
      /// dictionary holds for that type.
      /// </summary>
      public loAccountType AccountTypes
      {
         get { return base.Get<loAccountType>(); }
      }
      public loDepartment Departments
      {
         get { return base.Get<loDepartment>(); }
      }
      public loCategory Categories
      {
         get { return base.Get<loCategory>(); }
      }
      public loItemTax ItemTaxes
      {
         get { return base.Get<loItemTax>(); }
      }
      public loQuantityDiscount QuantityDiscounts
      {
         get { return base.Get<loQuantityDiscount>(); }
      }
      public loSchedule Schedules
      {
         get { return base.Get<loSchedule>(); }
      }
      public loTender Tenders
      {
         get { return base.Get<loTender>(); }
      }
      public loStore Stores
      {
         get { return base.Get<loStore>(); }
      }
      public loNumberSeries NumberSeries
      {
         get { return base.Get<loNumberSeries>(); }
      }
      public loLogin Logins
      {
         get { return base.Get<loLogin>(); }
      }
      /// <summary>
      /// Associates the ten names with the same lookup types that the properties above return.
      /// </summary>
      public static void Register(IBusinessContext ctx)
      {
         ctx.Dictionary.Register("AccountType", typeof(loAccountType));
         ctx.Dictionary.Register("Department", typeof(loDepartment));
         ctx.Dictionary.Register("Category", typeof(loCategory));
         ctx.Dictionary.Register("ItemTax", typeof(loItemTax));
         ctx.Dictionary.Register("QuantityDiscount", typeof(loQuantityDiscount));
         ctx.Dictionary.Register("Schedule", typeof(loSchedule));
         ctx.Dictionary.Register("Tender", typeof(loTender));
         ctx.Dictionary.Register("Store", typeof(loStore));
         ctx.Dictionary.Register("NumberSeries", typeof(loNumberSeries));
         ctx.Dictionary.Register("Login", typeof(loLogin));
      }
   }

}
