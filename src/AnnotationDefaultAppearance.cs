/*
 * Wraps a native default-appearance object that holds a font name, a font size and a text colour,
 * each read and written through a native call on the held handle and then checked for a pending
 * native exception. The public constructor allocates and owns the native object, while the
 * internal one adopts a pointer and owns it only if told to. Dispose or the finalizer deletes an
 * owned object at most once, under a lock on the wrapper.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationDefaultAppearance : IDisposable {
		private HandleRef swigCPtr;
		/// <summary>
		/// False for pointers adopted without ownership, and in that case Dispose only zeroes the
		/// handle.
		/// </summary>
		protected bool swigCMemOwn;

		internal AnnotationDefaultAppearance(IntPtr cPtr, bool cMemoryOwn) {
			swigCMemOwn = cMemoryOwn;
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationDefaultAppearance obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		~AnnotationDefaultAppearance() {
			Dispose(false);
		}

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationDefaultAppearance(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
			}
		}

		public string GetFontName() {
			string ret = welrobex_docfiltersPINVOKE.AnnotationDefaultAppearance_GetFontName(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetFontName(string value) {
			welrobex_docfiltersPINVOKE.AnnotationDefaultAppearance_SetFontName(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public double GetFontSize() {
			// The size is a double passed through unchanged; no unit or range is applied here.
			double ret = welrobex_docfiltersPINVOKE.AnnotationDefaultAppearance_GetFontSize(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetFontSize(double value) {
			welrobex_docfiltersPINVOKE.AnnotationDefaultAppearance_SetFontSize(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		public string GetTextColor() {
			// The colour comes back as the native string, with no parsing or validation.
			string ret = welrobex_docfiltersPINVOKE.AnnotationDefaultAppearance_GetTextColor(swigCPtr);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void SetTextColor(string value) {
			welrobex_docfiltersPINVOKE.AnnotationDefaultAppearance_SetTextColor(swigCPtr, value);
			if (welrobex_docfiltersPINVOKE.SWIGPendingException.Pending) throw welrobex_docfiltersPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The properties forward to the Get and Set methods, so every access is a native call and
		/// nothing is cached on the managed side.
		/// </summary>
		public string FontName {
			get { return GetFontName(); }
			set { SetFontName(value); }
		}

		public double FontSize {
			get { return GetFontSize(); }
			set { SetFontSize(value); }
		}

		public string TextColor {
			get { return GetTextColor(); }
			set { SetTextColor(value); }
		}

		public AnnotationDefaultAppearance() : this(welrobex_docfiltersPINVOKE.new_AnnotationDefaultAppearance(), true) {
		}

	}

}
