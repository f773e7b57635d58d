/*
 * Code 93 wrapper over a native barcode stamp whose settings all come from AnnotationBarcode,
 * adding only a typed pointer, an owning constructor and its own native delete.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationCode93 : AnnotationBarcode {
		private HandleRef swigCPtr;

		/// <summary>
		/// The base receives the upcast pointer, and the unconverted one is kept for the Code 93
		/// delete.
		/// </summary>
		internal AnnotationCode93(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationCode93_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationCode93 obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		protected override void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationCode93(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public AnnotationCode93() : this(welrobex_docfiltersPINVOKE.new_AnnotationCode93(), true) {
		}

	}

}
