/*
 * Defines an application-role record object for the tests: boRole creates, loads, saves and
 * deletes rows through the base record class. borRole wraps one row, and each of its setters
 * writes the row field and registers the change, which marks the record as changed for Update. A
 * new record carries the Added state and so is inserted, while a loaded one is updated. Before a
 * save, an empty Code is rejected.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;

namespace Tests.BO
{
    /// <summary>
    /// An application role edited the way modules write their record objects (018 boItem /
    /// borNumberSeries): a bo over the action object, a bor whose setters register changes.
    /// </summary>
    internal sealed class boRole : boBaseRecord<borRole, dorSysAppRole, aoSysAppRole>
    {
        public boRole(IBusinessContext ctx) : base(ctx) { }

        public borRole Init(int appid)
        {
            // Starts a new row for the application in the Added state; ID is only known after
            // Update saves it.
            return new borRole(this, new dorSysAppRole { AppID = appid, RecState = DataRecState.Added });
        }

        public borRole Edit(int ID, int appid)
        {
            // Looks the row up by encoded ID and application id; Edit returns null when no row
            // matches.
            var dor = (dorSysAppRole)GetRecord(ParamEncoder.EncodeKey(ID), ParamEncoder.EncodeKey(appid));
            return dor == null ? null : new borRole(this, dor);
        }

        public bool Update(borRole bor) { return UpdateCore(bor); }
        public bool Delete(borRole bor) { return DeleteCore(bor); }
    }

    internal sealed class borRole : borBase<dorSysAppRole>
    {
        private readonly boRole _parent;

        public borRole(boRole parent, dorSysAppRole rec)
        {
            _parent = parent;
            RecordInit(rec);
        }

        public override int ID { get { return REC.ID; } }

        public string Code
        {
            get { return REC.Code; }
            set { REC.Code = value; RegisterChange(1, "Code"); }
        }

        public string Name
        {
            get { return REC.Name; }
            set { REC.Name = value; RegisterChange("Name"); }
        }

        public string Privileges
        {
            get { return REC.Privileges; }
            set { REC.Privileges = value; RegisterChange("Privileges"); }
        }

        /// <summary>
        /// Runs before a save, so a null or empty Code fails validation before anything reaches the
        /// database.
        /// </summary>
        protected override void RecordBeforeUpdate()
        {
            if (string.IsNullOrEmpty(REC.Code))
                throw new ValidationException("Code");
        }
    }
}
