/*
 * Wraps one category row and adds its department's code and name, which are copied from a
 * lorDepartment when the record is built. FullName joins department and category names, and
 * GroupCode groups categories by department code. The ID-and-code constructor sets no department,
 * so both of those fields stay null.
 */
using System;
using System.Data.Common;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using LanteVex.DB;

namespace LanteVex.BO
{
  public class lorCategory : lorBase
  {
    private loCategory _parent;
    private dorCategory _dor;
    private String _departmentcode;
    private String _departmentname;
    #region Constructors 
    internal lorCategory(loCategory parent, int id, string code)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      _parent = parent;

      _dor = new dorCategory();
      _dor.ID = id;
      _dor.Code = code;
      _dor.Inactive = (id != 0);
    }
    /// <summary>
    /// The department is optional: with a null lor the department fields stay null rather than the
    /// constructor throwing.
    /// </summary>
    internal lorCategory(loCategory parent, dorCategory dor, lorDepartment lor)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      if (dor == null)
      {
        throw new ArgumentNullException("record");
      }

      _parent = parent;
      _dor = dor;
      if (lor != null)
      {
        _departmentcode = lor.Code;
        _departmentname = lor.Name;
      }
    }
    #endregion
    #region Properties 
    public override int ID
    {
      get { return _dor.ID; }
    }
    public override string Code
    {
      get { return _dor.Code; }
    }
    public override string Name
    {
      get { return _dor.Name; }
    }
    public override bool Inactive
    {
      get { return _dor.Inactive; }
    }
    /// <summary>
    /// For department "Produce" and category "Fruit" this gives "Produce - Fruit"; with no
    /// department, String.Format writes null as empty, giving " - Fruit".
    /// </summary>
    public override String FullName
    {
      get {
        return String.Format("{0} - {1}", _departmentname, _dor.Name);
      }
    }
    /// <summary>
    /// The department code copied at construction, or null when no department was given.
    /// </summary>
    public override String GroupCode
    {
      get
      {
        return _departmentcode;
      }
    }
    public int HQID
    {
      get { return _dor.HQID; }
    }
    public int DepartmentID
    {
      get { return _dor.DepartmentID; }
    }
    #endregion
    #region Methods 
    #endregion
  }
}
