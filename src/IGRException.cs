/*
 * Managed exception that carries an integer error code with its message; the code stays zero
 * unless one of the constructors that take a code sets it.
 */
namespace Velnerio.DocumentFilters {
using System;
using System.Runtime.Serialization;

public class IGRException : System.Exception {
  protected IGRException(SerializationInfo info, StreamingContext context) {
  }

  private int m_errorCode;

  public IGRException() : base() {
  }

  public IGRException(int errorCode, string message) : base(message) {
    m_errorCode = errorCode;
  }

  public IGRException(int errorCode, string message, Exception inner) : base(message, inner) {
    m_errorCode = errorCode;
  }

  public int errorCode {
    get { return m_errorCode; }
  }
}

}
