/*
 * Data Matrix wrapper over a native barcode stamp that adds no settings beyond AnnotationBarcode,
 * only its own typed pointer, an owning constructor and deletion through its own native call.
 */
using System;
using System.Runtime.InteropServices;

namespace Velnerio.DocumentFilters {

    public class AnnotationDataMatrix : AnnotationBarcode {
		private HandleRef swigCPtr;

		internal AnnotationDataMatrix(IntPtr cPtr, bool cMemoryOwn) : base(welrobex_docfiltersPINVOKE.AnnotationDataMatrix_SWIGUpcast(cPtr), cMemoryOwn) {
			swigCPtr = new HandleRef(this, cPtr);
		}

		internal static HandleRef getCPtr(AnnotationDataMatrix obj) {
			return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
		}

		/// <summary>
		/// Deletes once through the Data Matrix call, then base.Dispose zeroes the inherited
		/// handles without deleting again.
		/// </summary>
		protected override void Dispose(bool disposing) {
			lock (this) {
				if (swigCPtr.Handle != IntPtr.Zero) {
					if (swigCMemOwn) {
						swigCMemOwn = false;
						welrobex_docfiltersPINVOKE.delete_AnnotationDataMatrix(swigCPtr);
					}
					swigCPtr = new HandleRef(null, IntPtr.Zero);
				}
				base.Dispose(disposing);
			}
		}

		public AnnotationDataMatrix() : this(welrobex_docfiltersPINVOKE.new_AnnotationDataMatrix(), true) {
		}

	}

}
