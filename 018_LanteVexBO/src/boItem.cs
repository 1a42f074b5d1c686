/*
 * Provides item business-object operations: read-only fetches by ID or key, creation, copying,
 * editing and reloading of editable items. Each read builds an encoded key and a mode parameter,
 * "V" or "VF" for views and "E" or "EF" for edits. It passes them to GetRecord and wraps any
 * doaItem that has a record. Writes go through Update, which hands the edited item to UpdateCore.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
   #region NO Ctx-CHECKED
   #region RRBO
   #region BOParent
   public class boItem : boBaseRecord<borItemEdit, dorItem, aoItem>
   {
      #region Implementation
      public readonly ContextHelper CH;
      public boItem(IBusinessContext ctx) : base(ctx)
      {
          CH = new ContextHelper(base.Context);
      }
      /// <summary>
      /// Never returns null. When no record is found, it builds a borItem from just the ID and
      /// mode.
      /// </summary>
      public borItem GetSafe(int ID, borItemViewMode mode)
      {
         borItem bor = this.Get(ID, mode);
         if (bor == null)
         {
            return new borItem(this, ID, mode);
         }
         return bor;
      }
      //CASE 0
      public borItem Get(int ID, borItemViewMode mode)
      {
         doaItem doa = (doaItem)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeViewMode(mode));
         if (doa == null || doa.REC == null)
         {
            return null;
         }
         return new borItem(this, doa, mode);
      }
      //CASE 1 - remote scan
      //Exact=TRUE - find key ONLY
      public borItem Get(string key 
               , bool exact, borItemViewMode mode)
      {
         doaItem doa = (doaItem)this.GetRecord(ParamEncoder.EncodeKey(key, exact), EncodeViewMode(mode));
         if (doa == null || doa.REC == null)
         {
            return null;
         }
         return new borItem(this, doa, mode);
      }
      //CASE2
      public borItemEdit Init()
      {
         return new borItemEdit(this);
      }
      /// <summary>
      /// Loads the item for editing, then calls Copy on it. A missing item gives null and no copy
      /// is attempted.
      /// </summary>
      public borItemEdit Copy(int ID, borItemEditMode mode)
      {
         borItemEdit bor = this.Edit(ID, mode);
         if (bor != null)
         {
            bor.Copy();
         }
         return bor;
      }
      //CASE3
      public borItemEdit Edit(int ID, borItemEditMode mode)
      {
         doaItem doa = (doaItem)this.GetRecord(ParamEncoder.EncodeKey(ID), EncodeEditMode(mode));
         if (doa == null || doa.REC == null)
         {
            return null;
         }
         return new borItemEdit(this, doa, mode);
      }
      //CASE4
      //Update RECORD
      internal bool Resync(borItemEdit bor)
      {
         // Returns false without reloading when validation rejects the item. Otherwise the record
         // is fetched again using the item's own ID and mode.
         if(!this.ValidateResync(bor))
         {
            return false;
         }
         //bor from the point of call should not have any corruption
         doaItem doa = (doaItem)this.GetRecord(ParamEncoder.EncodeKey(bor.ID), EncodeEditMode(bor.Mode));
         if (doa == null || doa.REC == null)
         {
            return false;
         }
         // Reinitialises the same borItemEdit instance from the fresh record, so the caller's
         // reference stays valid.
         bor.Init(doa);
         return true;
      }
      //SHOULD BE called from controller
      internal void Update(borItemEdit bor)
      {
         this.UpdateCore(bor);
      }
      private string EncodeViewMode(borItemViewMode mode)
      {
         string param = "V";
         if (mode == borItemViewMode.Full)
         {
            param += "F";
         }
         return param;
      }
      /// <summary>
      /// Builds the edit parameter: "E" for any mode, or "EF" when mode is Full.
      /// </summary>
      private string EncodeEditMode(borItemEditMode mode)
      {
         string param = "E";
         if (mode == borItemEditMode.Full)
         {
            param += "F";
         }
         return param;
      }
      #endregion
   }
   #endregion
   #endregion
   #endregion
}
