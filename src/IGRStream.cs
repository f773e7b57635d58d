/*
 * Lets a managed class act as a native stream: a subclass overrides Read, Seek, Write or
 * GetStreamPart, and the public constructor registers delegates so that native code calls back
 * into those overrides. Only overridden methods get a delegate, and a null delegate is passed for
 * the rest. The base virtual methods call the native implementation directly. The delegates are
 * kept in fields so they stay alive for as long as the wrapper does. Wrappers made from raw
 * pointers skip the connect step and only forward calls.
 */
namespace Velnerio.DocumentFilters {

using System;
using System.Runtime.InteropServices;

public class IGRStream : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IGRStream(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IGRStream obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IGRStream() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          welrobex_docfiltersPINVOKE.delete_IGRStream(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native stream owned by this wrapper and then connects the overrides; connecting has
  /// to come after construction because it passes swigCPtr.
  /// </summary>
  public IGRStream() : this(welrobex_docfiltersPINVOKE.new_IGRStream(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Read", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateIGRStream_0(SwigDirectorMethodRead);
    if (SwigDerivedClassHasMethod("Seek", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateIGRStream_1(SwigDirectorMethodSeek);
    if (SwigDerivedClassHasMethod("Write", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateIGRStream_2(SwigDirectorMethodWrite);
    if (SwigDerivedClassHasMethod("GetStreamPart", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateIGRStream_3(SwigDirectorMethodGetStreamPart);
    welrobex_docfiltersPINVOKE.IGRStream_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3);
  }

  /// <summary>
  /// Finds the method with exactly these parameter types on the runtime type. If a subclass
  /// declares it, that subclass overrides it. For IGRStreamBridge, Read is declared by
  /// IGRStreamBridge, so the result is true, while GetStreamPart is declared here, so the result is
  /// false.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(IGRStream));
    return hasDerivedMethod;
  }

  /// <summary>
  /// Native callback for Read: a non-zero destination pointer becomes a non-owning IGRStream_Data,
  /// so the override can write into native memory and the wrapper never frees it.
  /// </summary>
  private uint SwigDirectorMethodRead(uint Size, IntPtr Dest) {
    return Read(Size, Dest == IntPtr.Zero ? null : new IGRStream_Data(Dest, false));
  }

  private uint SwigDirectorMethodSeek(long Offset, int Origin) {
    return Seek(Offset, Origin);
  }

  private uint SwigDirectorMethodWrite([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] bytes, uint size) {
    return Write(bytes, size);
  }

  /// <summary>
  /// The pointer of the returned stream goes to native code without a transfer of ownership; a null
  /// result becomes a zero pointer through getCPtr.
  /// </summary>
  private IntPtr SwigDirectorMethodGetStreamPart(string partName, string partFullName, int partIndex) {
    return IGRStream.getCPtr(GetStreamPart(partName, partFullName, partIndex)).Handle;
  }

  /// <summary>
  /// When a subclass overrides Read, a base.Read call arrives here and takes the explicit entry
  /// point, which runs the native base behaviour instead of dispatching back into the override and
  /// recursing.
  /// </summary>
  public virtual uint Read(uint Size, IGRStream_Data Dest) {
    return (SwigDerivedClassHasMethod("Read", swigMethodTypes0)) ? welrobex_docfiltersPINVOKE.IGRStream_ReadSwigExplicitIGRStream(swigCPtr, Size, IGRStream_Data.getCPtr(Dest)) : welrobex_docfiltersPINVOKE.IGRStream_Read(swigCPtr, Size, IGRStream_Data.getCPtr(Dest));
  }

  public virtual uint Seek(long Offset, int Origin) {
    return (SwigDerivedClassHasMethod("Seek", swigMethodTypes1)) ? welrobex_docfiltersPINVOKE.IGRStream_SeekSwigExplicitIGRStream(swigCPtr, Offset, Origin) : welrobex_docfiltersPINVOKE.IGRStream_Seek(swigCPtr, Offset, Origin);
  }

  public virtual uint Write([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] bytes, uint size) {
    return (SwigDerivedClassHasMethod("Write", swigMethodTypes2)) ? welrobex_docfiltersPINVOKE.IGRStream_WriteSwigExplicitIGRStream(swigCPtr, bytes, size) : welrobex_docfiltersPINVOKE.IGRStream_Write(swigCPtr, bytes, size);
  }

  public virtual IGRStream GetStreamPart(string partName, string partFullName, int partIndex) {
    IntPtr cPtr = (SwigDerivedClassHasMethod("GetStreamPart", swigMethodTypes3)) ? welrobex_docfiltersPINVOKE.IGRStream_GetStreamPartSwigExplicitIGRStream(swigCPtr, partName, partFullName, partIndex) : welrobex_docfiltersPINVOKE.IGRStream_GetStreamPart(swigCPtr, partName, partFullName, partIndex);
    // The part stream is wrapped without ownership, so disposing it never deletes the native part.
    IGRStream ret = (cPtr == IntPtr.Zero) ? null : new IGRStream(cPtr, false);
    if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public delegate uint SwigDelegateIGRStream_0(uint Size, IntPtr Dest);
  public delegate uint SwigDelegateIGRStream_1(long Offset, int Origin);
  public delegate uint SwigDelegateIGRStream_2([In] [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] bytes, uint size);
  public delegate IntPtr SwigDelegateIGRStream_3(string partName, string partFullName, int partIndex);

  private SwigDelegateIGRStream_0 swigDelegate0;
  private SwigDelegateIGRStream_1 swigDelegate1;
  private SwigDelegateIGRStream_2 swigDelegate2;
  private SwigDelegateIGRStream_3 swigDelegate3;

  /// <summary>
  /// Parameter type lists used to find the override signatures; each must match the parameters of
  /// its virtual method exactly, or the lookup will not find the override.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(uint), typeof(IGRStream_Data) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(long), typeof(int) };
  private static Type[] swigMethodTypes2 = new Type[] { typeof(byte[]), typeof(uint) };
  private static Type[] swigMethodTypes3 = new Type[] { typeof(string), typeof(string), typeof(int) };
}

}
