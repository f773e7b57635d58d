/*
 * Wraps a native border-style object that carries a width, an intensity and a border type, each
 * read and written through a native call on the held handle and then checked for a pending native
 * exception. Doubles pass through unchanged, and the border type crosses as an int. Dispose
 * deletes the native object only when the ownership flag is set, and a zero handle afterwards
 * makes any later call do nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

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
		/// The disposing argument is never read, so the finalizer path and the explicit path free
		/// the native object the same way.
		/// </summary>
		protected virtual void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationBorderStyle(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public double GetWidth() {
			double ret = welrobex_docfiltersPINVOKE.AnnotationBorderStyle_GetWidth(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetWidth(double value) {
			welrobex_docfiltersPINVOKE.AnnotationBorderStyle_SetWidth(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public double GetIntensity() {
			double ret = welrobex_docfiltersPINVOKE.AnnotationBorderStyle_GetIntensity(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetIntensity(double value) {
			welrobex_docfiltersPINVOKE.AnnotationBorderStyle_SetIntensity(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public AnnotationBorderStyleType GetBorderType() {
			// The native int is cast straight to the enum, so a value with no named member is
			// returned unchanged rather than rejected.
			AnnotationBorderStyleType ret = (AnnotationBorderStyleType)welrobex_docfiltersPINVOKE.AnnotationBorderStyle_GetBorderType(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetBorderType(AnnotationBorderStyleType value) {
			// Sent as its underlying int, so any cast integer, named or not, reaches the native
			// setter.
			welrobex_docfiltersPINVOKE.AnnotationBorderStyle_SetBorderType(swigCPtr, (int)value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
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
		/// Named Type, but it forwards to GetBorderType and SetBorderType.
		/// </summary>
		public AnnotationBorderStyleType Type {
			get { return GetBorderType(); }
			set { SetBorderType(value); }
		}

		/// <summary>
		/// Allocates a new native object, and this wrapper owns and later deletes it.
		/// </summary>
		public AnnotationBorderStyle() : this(welrobex_docfiltersPINVOKE.new_AnnotationBorderStyle(), true) {
		}

	}

}
