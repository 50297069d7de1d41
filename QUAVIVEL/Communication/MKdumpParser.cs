/*
 * Declares data-flash page storage, sized by a constant of 4096 pages.
 */
namespace QUAVIVEL.Communication {
	using System;
	
	internal class MKdumpParser {
		private const Int32 NumOfPages = 4 * 1024;
		
		Byte[][] DataFlash;

		public MKdumpParser(String fileName) {
		}
	}
}
