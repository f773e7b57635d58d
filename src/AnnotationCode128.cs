/*
 * Code 128 wrapper over a native barcode stamp that inherits every setting from AnnotationBarcode
 * and adds only its own typed pointer, an owning constructor and deletion through its own native
 * call.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationCode128 : AnnotationBarcode {
		private HandleRef swigCPtr;

		internal AnnotationCode128(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationCode128_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationCode128 obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Deletes through the Code 128 call first, then hands down to AnnotationBarcode with the
		/// flag already cleared.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationCode128(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public AnnotationCode128() : this(welrobex_docfiltersPINVOKE.new_AnnotationCode128(), true) {
		}

	}

}
