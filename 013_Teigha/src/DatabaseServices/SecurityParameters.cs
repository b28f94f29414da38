/*
 * Mutable holder of eleven security settings with value semantics. The == operator compares every
 * field, and Equals delegates to it. GetHashCode hashes the ToString text, which lists the same
 * eleven fields, so equal instances hash alike. The properties read and write the fields directly
 * with no validation.
 */
using System;
using System.Runtime.InteropServices;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
  [Wrapper("SecurityParams")]
  public sealed class SecurityParameters
  {
    private SecurityActions m_actions;
    private SecurityAlgorithm m_algorithm;
    private string m_comment;
    private string m_issuer;
    private uint m_keyLength;
    private string m_password;
    private string m_providerName;
    private uint m_providerType;
    private string m_serialNumber;
    private string m_subject;
    private string m_timeServer;

    public SecurityParameters(
      string password,
      string providerName,
      string subject,
      string issuer,
      string serialNumber,
      string comment,
      string timeServer,
      SecurityActions actions,
      SecurityAlgorithm algorithm,
      uint keyLength,
      uint providerType)
    {
      this.m_password = password;
      this.m_providerName = providerName;
      this.m_subject = subject;
      this.m_issuer = issuer;
      this.m_serialNumber = serialNumber;
      this.m_comment = comment;
      this.m_timeServer = timeServer;
      this.m_actions = actions;
      this.m_algorithm = algorithm;
      this.m_keyLength = keyLength;
      this.m_providerType = providerType;
    }

    /// <summary>
    /// Marked obsolete with the error flag set, so source code cannot call this constructor. It
    /// presets RC4 with a key length of 40, leaves the strings null and leaves actions at its zero
    /// value.
    /// </summary>
    [Obsolete("Use other overloads.", true)]
    public SecurityParameters()
    {
      this.m_algorithm = SecurityAlgorithm.RC4;
      this.m_keyLength = 40U;
    }

    public sealed override int GetHashCode()
    {
      // The hash changes whenever any field changes. An instance mutated while it is a key in a
      // hashed set or dictionary can then no longer be found there.
      return this.ToString().GetHashCode();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public sealed override bool Equals(object obj)
    {
      SecurityParameters b = obj as SecurityParameters;
      // An obj that is not a SecurityParameters becomes null and compares unequal, because this is
      // never null.
      return this == b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(SecurityParameters a, SecurityParameters b)
    {
      // The casts to object force a reference comparison with null, so this operator does not call
      // itself recursively.
      if ((object) a == null)
        return (object) b == null;
      if ((object) b == null)
        return false;
      // Strings compare by value with ordinal rules, and a null string matches only null.
      return a.m_password == b.m_password && a.m_providerName == b.m_providerName && (a.m_subject == b.m_subject && a.m_issuer == b.m_issuer) && (a.m_serialNumber == b.m_serialNumber && a.m_comment == b.m_comment && a.m_timeServer == b.m_timeServer) && (a.m_actions == b.m_actions && a.m_algorithm == b.m_algorithm && (a.m_keyLength == b.m_keyLength && a.m_providerType == b.m_providerType));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(SecurityParameters a, SecurityParameters b)
    {
      return !(a == b);
    }

    public string ToString(IFormatProvider provider)
    {
      // Fields appear in constructor order, the password included. For example:
      // (pw,prov,subj,iss,sn,cmt,ts,<actions>,RC4,40,1).
      return string.Format(provider, "({0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10})", (object) this.m_password, (object) this.m_providerName, (object) this.m_subject, (object) this.m_issuer, (object) this.m_serialNumber, (object) this.m_comment, (object) this.m_timeServer, (object) this.m_actions, (object) this.m_algorithm, (object) this.m_keyLength, (object) this.m_providerType);
    }

    public sealed override string ToString()
    {
      return this.ToString((IFormatProvider) null);
    }

    public SecurityActions Action
    {
      get
      {
        return this.m_actions;
      }
      set
      {
        this.m_actions = value;
      }
    }

    public SecurityAlgorithm Algorithm
    {
      get
      {
        return this.m_algorithm;
      }
      set
      {
        this.m_algorithm = value;
      }
    }

    public string Comment
    {
      get
      {
        return this.m_comment;
      }
      set
      {
        this.m_comment = value;
      }
    }

    public string Issuer
    {
      get
      {
        return this.m_issuer;
      }
      set
      {
        this.m_issuer = value;
      }
    }

    public int KeyLength
    {
      get
      {
        // The value is stored as uint, so negative values round-trip. Setting -1 stores
        // 4294967295, which reads back as -1.
        return (int) this.m_keyLength;
      }
      set
      {
        this.m_keyLength = (uint) value;
      }
    }

    public string Password
    {
      get
      {
        return this.m_password;
      }
      set
      {
        this.m_password = value;
      }
    }

    public string ProviderName
    {
      get
      {
        return this.m_providerName;
      }
      set
      {
        this.m_providerName = value;
      }
    }

    public int ProviderType
    {
      get
      {
        // Uses the same unsigned storage as KeyLength, so negative values round-trip unchanged.
        return (int) this.m_providerType;
      }
      set
      {
        this.m_providerType = (uint) value;
      }
    }

    public string SerialNumber
    {
      get
      {
        return this.m_serialNumber;
      }
      set
      {
        this.m_serialNumber = value;
      }
    }

    public string Subject
    {
      get
      {
        return this.m_subject;
      }
      set
      {
        this.m_subject = value;
      }
    }

    public string TimeServer
    {
      get
      {
        return this.m_timeServer;
      }
      set
      {
        this.m_timeServer = value;
      }
    }
  }
}
