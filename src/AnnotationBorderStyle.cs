using System;
using System.Runtime.InteropServices;
using isys_docfiltersPINVOKE = Velnerio.DocumentFilters.welrobex_docfiltersPINVOKE;

namespace Velnerio.DocumentFilters {

    /// <summary>
    /// Wraps a native border style made of a width, an intensity and a border type.
    /// </summary>
    public class AnnotationBorderStyle : IDisposable {
		private HandleRef swigCPtr;
		protected bool swigCMemOwn;

		internal AnnotationBorderStyle(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationBorderStyle obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~AnnotationBorderStyle() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Ownership is cleared before the native delete and the handle is zeroed afterwards. A
		/// second Dispose call therefore does nothing.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						isys_docfiltersPINVOKE.delete_AnnotationBorderStyle(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public double GetWidth() {
			double ret = isys_docfiltersPINVOKE.AnnotationBorderStyle_GetWidth(swigCPtr);
			if (isys_docfiltersPINVOKE.SWIGPendingException.Pending) throw isys_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetWidth(double value) {
			isys_docfiltersPINVOKE.AnnotationBorderStyle_SetWidth(swigCPtr, value);
			if (isys_docfiltersPINVOKE.SWIGPendingException.Pending) throw isys_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public double GetIntensity() {
			double ret = isys_docfiltersPINVOKE.AnnotationBorderStyle_GetIntensity(swigCPtr);
			if (isys_docfiltersPINVOKE.SWIGPendingException.Pending) throw isys_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetIntensity(double value) {
			isys_docfiltersPINVOKE.AnnotationBorderStyle_SetIntensity(swigCPtr, value);
			if (isys_docfiltersPINVOKE.SWIGPendingException.Pending) throw isys_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The type travels as an int. A native value with no matching enum member still casts and
		/// comes back as a bare number.
		/// </summary>
		public AnnotationBorderStyleType GetBorderType() {
			AnnotationBorderStyleType ret = (AnnotationBorderStyleType)isys_docfiltersPINVOKE.AnnotationBorderStyle_GetBorderType(swigCPtr);
			if (isys_docfiltersPINVOKE.SWIGPendingException.Pending) throw isys_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Native code receives the enum member's integer value, so member numbers must match the
		/// native ones.
		/// </summary>
		public void SetBorderType(AnnotationBorderStyleType value) {
			isys_docfiltersPINVOKE.AnnotationBorderStyle_SetBorderType(swigCPtr, (int)value);
			if (isys_docfiltersPINVOKE.SWIGPendingException.Pending) throw isys_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public double Width {
			get { return GetWidth(); }
			set { SetWidth(value); }
		}

		public double Intensity {
			get { return GetIntensity(); }
			set { SetIntensity(value); }
		}

		/// <summary>
		/// Type maps to GetBorderType and SetBorderType, not to the object's runtime type.
		/// </summary>
		public AnnotationBorderStyleType Type {
			get { return GetBorderType(); }
			set { SetBorderType(value); }
		}

		public AnnotationBorderStyle() : this(isys_docfiltersPINVOKE.new_AnnotationBorderStyle(), true) {
		}

	}

}
