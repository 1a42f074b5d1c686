/*
 * Caches every category as a lorCategory, keyed by ID in HT and kept in load order in LS, with
 * each category joined to its department from the dictionary's loDepartment. Select lists the
 * valid categories of one department, with an optional leading entry. StoreToHQ and HQToStore
 * convert between store IDs and HQ IDs.
 */
using System.Collections.Generic;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    [NumberAttribute(951001002)]
    public class loCategory : loBase<lorCategory, aoCategory>
    {
        public loCategory(IBusinessContext ctx) : base(ctx) { }

        public override void Load()
        {
            base.Load();

            // The department cache comes from the context dictionary, so each category can be
            // linked to its department record by DepartmentID.
            loDepartment dep = ((IBusinessContextBase)Context).Dictionary.Get<loDepartment>();
            lorCategory lr; dorCategory dor;
            dolRecord<dorCategory> lst = (BaseSelect(null, null) as dolRecord<dorCategory>);
            if (lst != null && lst.List != null)
            {
                for (int i = 0; i < lst.List.Length; i++)
                {
                    dor = lst.List[i];
                    lr = new lorCategory(this, dor, dep[dor.DepartmentID]);
                    HT.Add(lr.ID, lr); LS.Add(lr);
                }
            }
        }

        protected override lorCategory CreateRec(int id, string code)
        {
            return new lorCategory(this, id, code);
        }

        public lorCategory[] Select(int departmentid, bool? zero)
        {
            List<lorCategory> ls = new List<lorCategory>();
            // A null zero adds no leading entry. True puts _zero before the matches, and false
            // puts _blank there.
            if (zero != null)
            {
                if (zero.Value)
                    ls.Add(_zero);
                else ls.Add(_blank);
            }
            foreach (lorCategory lr in LS)
            {
                if (lr.IsValid && lr.DepartmentID == departmentid)
                    ls.Add(lr);
            }
            return ls.ToArray();
        }

        /// <summary>
        /// An ID of 0, or an ID not in HT, gives 0. Otherwise the result is the category's HQID.
        /// </summary>
        public int StoreToHQ(int ID)
        {
            if (ID == 0) return 0;
            lorCategory lc;
            if (!HT.TryGetValue(ID, out lc))
                return 0;
            return lc.HQID;
        }

        /// <summary>
        /// Scans LS in load order and returns the first category whose HQID matches. An ID of 0, or
        /// no match, gives 0.
        /// </summary>
        public int HQToStore(int ID)
        {
            if (ID == 0) return 0;
            foreach (lorCategory lr in LS)
            {
                if (lr.HQID == ID)
                    return lr.ID;
            }
            return 0;
        }
    }
}
