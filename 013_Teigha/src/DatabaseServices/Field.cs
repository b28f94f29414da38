/*
 * Wraps native field objects and defines the managed side of field evaluation.
 * FieldCodeWithChildren pairs a field code string with an array of child Field objects.
 * GetFieldCodeWithChildren builds one from the field's current code and children, and
 * SetFieldCodeWithChildren hands its two parts back to the field. The shorter overloads fill in
 * defaults: FieldCodeFlags.FieldCode when reading and 0 when writing. The abstract FieldResult,
 * FieldEvaluator and FieldEvaluatorLoader types describe the evaluator contract, and FieldEngine's
 * lookups return null unless a subclass overrides them.
 */
using System;
using Teigha.Runtime;
using Teigha.Core;

namespace Teigha.DatabaseServices
{
  #region FieldCodeWithChildren
  public class FieldCodeWithChildren
  {
    internal Field[] m_children;
    internal string m_fieldCode;

    /// <summary>
    /// Stores the array reference as given, so Children returns the caller's own array until the
    /// first Add replaces it with a new one.
    /// </summary>
    internal FieldCodeWithChildren(string fieldCode, Field[] children)
    {
      m_fieldCode = fieldCode;
      m_children = children;
    }

    /// <summary>
    /// Inserts field at position i by building an array one element longer; i may equal Length to
    /// append. Example: with two children and i = 1, element 0 is copied to index 0, element 1
    /// moves to index 2, and field lands at index 1. A null field or an i outside 0..Length throws
    /// before anything changes. A null children array throws when its Length is read.
    /// </summary>
    public void Add(int i, Field field)
    {
      if (field == null)
      {
        throw new ArgumentNullException("field");
      }
      Field[] children = m_children;
      int num = children.Length;
      if (i >= 0 && i <= num)
      {
        Field[] array = new Field[num + 1];
        Array.Copy(children, 0, array, 0, i);
        children = m_children;
        Array.Copy(children, i, array, i + 1, children.Length - i);
        array[i] = field;
        m_children = array;
      }
      else
      {
        throw new ArgumentOutOfRangeException("i");
      }
    }

    /// <summary>
    /// Returns the live array, so changes to its elements are seen by this instance and by
    /// SetFieldCodeWithChildren.
    /// </summary>
    public Field[] Children
    {
      get
      {
          return m_children;
      }
    }
    public string FieldCode
    {
      get { return m_fieldCode; }
      set { m_fieldCode = value; }
    }
  }
#endregion

  #region FieldEvaluationStatusResult
  /// <summary>
  /// Read-only carrier for an evaluation outcome: the status plus an error code and message, set
  /// only by the constructor.
  /// </summary>
  public struct FieldEvaluationStatusResult
  {
    private int errorCode;
    private string errorMessage;
    private FieldEvaluationStatus status;
    
    public FieldEvaluationStatusResult(FieldEvaluationStatus s, int e, string m)
    {
      status = s;
      errorCode = e;
      errorMessage = m;
    }

    public int ErrorCode
    {
      get { return errorCode; }
    }
    public string ErrorMessage
    {
      get { return errorMessage; }
    }
    public FieldEvaluationStatus Status
    {
      get { return status; }
    }
  }
  #endregion

  [Wrapper("AcDbField")]
  public partial class Field : DBObject
  {
    #region DWG/DXF & Cloning
    internal unsafe OdDbField* GetImpObj()
    {
      return (OdDbField*)UnmanagedObject.ToPointer();
    }
    protected internal Field(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    #endregion

    #region Managed ONLY methods
    public string GetFieldCode()
    {
      return GetFieldCode(FieldCodeFlags.FieldCode);
    }
    public FieldCodeWithChildren GetFieldCodeWithChildren(FieldCodeFlags flags)
    {
      return new FieldCodeWithChildren(GetFieldCode(flags), GetChildren());
    }
    public FieldCodeWithChildren GetFieldCodeWithChildren()
    {
      return GetFieldCodeWithChildren(FieldCodeFlags.FieldCode);
    }
    public void SetData(string key, object data)
    {
      SetData(key, data, true);
    }
    /// <summary>
    /// Reads the fields of fieldCode directly, so a null argument throws NullReferenceException
    /// here.
    /// </summary>
    public void SetFieldCodeWithChildren(FieldCodeFlags flag, FieldCodeWithChildren fieldCode)
    {
      SetFieldCodeWithChildren(fieldCode.m_fieldCode, flag, fieldCode.m_children);

    }
    public void SetFieldCodeWithChildren(FieldCodeWithChildren fieldCode)
    {
      SetFieldCodeWithChildren(0, fieldCode);
    }
    #endregion
  }
  #region FieldResult
  [Wrapper("OdFdFieldResult")]
  public abstract class FieldResult : RXObject
  {
    internal FieldResult(System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) { }
    public abstract void SetFieldValue(object pValue);
    public abstract void setEvaluationStatus(FieldEvaluationStatus errorStatus, int errorCode, string errorMessage);
  }
  #endregion

  #region FieldEvaluator
  [Wrapper("OdFdFieldEvaluator")]
  public abstract class FieldEvaluator : RXObject
  {
    public abstract string EvaluatorId(Field pField);
    public abstract string EvaluatorId();
    public abstract void Initialize(Field pField);
    public abstract void Compile(Field pField, Database pDb, FieldResult result);
    public abstract void Evaluate(Field pField, int nContext, Database pDb, FieldResult pResult);
    public abstract string Format(Field pField);
    internal unsafe OdFdFieldEvaluator* GetImpObj()
    {
      return (OdFdFieldEvaluator*)UnmanagedObject.ToPointer();
    }
  }
  #endregion

  #region FieldEvaluatorLoader
  [Wrapper("OdFdFieldEvaluatorLoader")]
  public abstract class FieldEvaluatorLoader : RXObject
  {
    internal FieldEvaluatorLoader(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete) {}
    internal unsafe OdFdFieldEvaluatorLoader* GetImpObj()
    {
      return (OdFdFieldEvaluatorLoader*)UnmanagedObject.ToPointer();
    }
    public abstract FieldEvaluator GetEvaluator(string pszEvalId);
    public abstract FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId);
  }
  #endregion

  #region FieldEngine
  [Wrapper("OdFdFieldEngine")]
  public class FieldEngine : RXObject
  {
    internal FieldEngine(IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete){}
    internal unsafe OdFdFieldEngine* GetImpObj()
    {
      return (OdFdFieldEngine*)UnmanagedObject.ToPointer();
    }
    /// <summary>
    /// The base lookups find nothing; a subclass must override both methods to supply evaluators.
    /// </summary>
    public virtual FieldEvaluator GetEvaluator(string pszEvalId)
    {
      return null;
    }
    public virtual FieldEvaluator FindEvaluator(Field pField, ref string pszEvalId)
    {
      return null;
    }
  }
  #endregion
}
