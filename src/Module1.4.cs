using System;
using System.Runtime.CompilerServices;
using System.Security;

using std;

internal partial class Module1
{
	internal static unsafe uint MaxSize(tj* _Al)
	{
		return 214748364;
	}

	/// <summary>
	/// Frees a whole subtree. A node whose byte at offset 13 is nonzero ends the walk and is never
	/// freed, so an empty tree deletes nothing.
	/// </summary>
	internal static unsafe void Erase(pa* e, tr* _Rootnode)
	{
		tr* _Node = _Rootnode;
		// Same end test as the loop condition. Without it, a call on an end node would free it.
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// The subtree at offset 8 is freed by recursion first. The loop then follows
				// offset 0, so recursion depth only grows with the offset 8 links.
				Erase(e, *(tr**)((byte*)_Node + 8));
				_Node = *(tr**)_Node;
				// _Rootnode still holds the node just left, so it is deleted only after its links
				// have been read.
				delete(_Rootnode);
				_Rootnode = _Node;
			}
			while (*(sbyte*)((byte*)_Node + 13) == 0);
		}
	}

	internal static unsafe tr** Rmost(pa* e)
	{
		// Returns the address of the field at offset 8 of the node stored first in e, not that
		// field's value.
		return (tr**)((byte*)*(tr**)e + 8);
	}

	internal static unsafe ts* ConstructTreeAlloc(ts* e, tp* A_0)
	{
		*(tr**)e = null;
		*(uint*)((byte*)e + 4) = 0;
		*(tr**)e = Buyheadnode(e);
		return e;
	}

	internal static unsafe wn* ConstructAllocator(wn* e)
	{
		return e;
	}

	internal static unsafe void Deallocate(xg* e, tr* _Ptr, uint __unnamed001)
	{
		delete(_Ptr);
	}

	internal static unsafe sbyte* Color(tr* _Pnode)
	{
		return (sbyte*)((byte*)_Pnode + 12);
	}

	internal static unsafe ne* Increment(ne* e)
	{
		Increment((tu*)e);
		return e;
	}

	internal static unsafe tu* ConstructIterator(tu* e, tr* _Pnode, wd* _Plist)
	{
		*(tr**)e = _Pnode;
		return e;
	}

	internal static unsafe uint MaxCount(pl* e)
	{
		return 1073741823;
	}

	internal static unsafe uint MaxCount(eo* e)
	{
		return 134217727;
	}

	internal static unsafe uint MaxCount(pq* e)
	{
		return 178956970;
	}

	internal static unsafe uint MaxCount(pv* e)
	{
		return 268435455;
	}

	internal static unsafe uint MaxCount(qa* e)
	{
		return 89478485;
	}

	internal static unsafe uint MaxCount(qf* e)
	{
		return 89478485;
	}

	/// <summary>
	/// Returns null for a count of zero without allocating or calling XbadAlloc. Above 107374182 elements
	/// nothing is allocated and XbadAlloc runs before null is returned. The cap keeps the 32-bit byte
	/// count from wrapping: 107374182 * 40 = 4294967280.
	/// </summary>
	internal static unsafe ql* Allocate(qn* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			// The limit test must come before the multiply. A larger count would wrap and allocate
			// a short block.
			if (107374182 >= _Count)
			{
				p = @new(_Count * 40);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (ql*)p;
	}

	internal static unsafe uint MaxCount(qp* e)
	{
		return 53687091;
	}

	internal static unsafe uint MaxCount(qu* e)
	{
		return 48806446;
	}

	internal static unsafe uint MaxCount(er* e)
	{
		return 25565281;
	}

	internal static unsafe uint MaxCount(qz* e)
	{
		return 89478485;
	}

	internal static unsafe uint MaxCount(re* e)
	{
		return 153391689;
	}

	internal static unsafe uint MaxCount(rj* e)
	{
		return 28256363;
	}

	internal static unsafe uint MaxCount(wh* e)
	{
		return 31580641;
	}

	internal static unsafe uint MaxCount(fi* e)
	{
		return 33554431;
	}

	/// <summary>
	/// Same pattern for 56-byte elements: 76695844 * 56 = 4294967264 still fits in a uint.
	/// </summary>
	internal static unsafe ru* Allocate(rw* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (76695844 >= _Count)
			{
				p = @new(_Count * 56);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (ru*)p;
	}

	internal static unsafe uint MaxCount(ry* e)
	{
		return 1073741823;
	}

	internal static unsafe wx* ConstructAllocator(wx* e)
	{
		return e;
	}

	/// <summary>
	/// Clears both the pointer and the count, so the object reads as empty.
	/// </summary>
	internal static unsafe vu* ConstructTreeVal(vu* e)
	{
		*(tr**)e = null;
		*(uint*)((byte*)e + 4) = 0;
		return e;
	}

	internal static unsafe wy* ConstructAllocator(wy* e)
	{
		return e;
	}

	internal static unsafe vv* ConstructTreeVal(vv* e)
	{
		*(tr**)e = null;
		*(uint*)((byte*)e + 4) = 0;
		return e;
	}

	internal static unsafe wz* ConstructAllocator(wz* e)
	{
		return e;
	}

	internal static unsafe sp* ConstructTreeVal(sp* e)
	{
		*(tr**)e = null;
		*(uint*)((byte*)e + 4) = 0;
		return e;
	}

	internal static unsafe uint MaxCount(su* e)
	{
		return 107374182;
	}

	internal static unsafe uint MaxCount(te* e)
	{
		return 268435455;
	}

	internal static unsafe uint MaxCount(tj* e)
	{
		return 214748364;
	}

	internal static unsafe xg* ConstructAllocator(xg* e)
	{
		return e;
	}

	internal static unsafe wd* ConstructTreeVal(wd* e)
	{
		*(tr**)e = null;
		*(uint*)((byte*)e + 4) = 0;
		return e;
	}

	internal static unsafe ql* Allocate(ux* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (107374182 >= _Count)
			{
				p = @new(_Count * 40);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (ql*)p;
	}

	/// <summary>
	/// The stored pointer is an sbyte*, so _Off moves it by bytes, not elements.
	/// </summary>
	internal static unsafe ar* AddAssign(ar* e, int _Off)
	{
		*(sbyte**)e = *(sbyte**)e + _Off;
		return e;
	}

	internal static unsafe ru* Allocate(wi* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (76695844 >= _Count)
			{
				p = @new(_Count * 56);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (ru*)p;
	}

	/// <summary>
	/// Same pattern for 32-byte elements: 134217727 * 32 = 4294967264.
	/// </summary>
	internal static unsafe sg* Allocate(wj* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				p = @new(_Count * 32);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sg*)p;
	}

	internal static unsafe sk* Allocate(wk* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				p = @new(_Count * 32);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sk*)p;
	}

	internal static unsafe sn* Allocate(wl* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				p = @new(_Count * 32);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sn*)p;
	}

	internal static unsafe uint UnusedCapacity(vx* e)
	{
		// Counts 4-byte slots between the pointers at offsets 4 and 8.
		return *(uint*)((byte*)e + 8) - *(uint*)((byte*)e + 4) >> 2;
	}

	/// <summary>
	/// Proposes a new capacity 1.5 times the current one, counted as 4-byte slots between offsets 0
	/// and 8. For example, 10 slots gives 15. A request larger than that wins: 10 slots with _Count
	/// 20 gives 20.
	/// </summary>
	internal static unsafe uint GrowTo(vx* e, uint _Count)
	{
		uint _Off = *(uint*)((byte*)e + 8) - *(uint*)e >> 2;
		uint num = _Off >> 1;
		uint num2;
		// If adding half would pass 1073741823, the proposal falls to 0, so the result is exactly
		// _Count.
		if (1073741823 - num < _Off)
		{
			num2 = 0;
		}
		else
		{
			num2 = num + _Off;
		}
		uint result = num2;
		if (result < _Count)
		{
			result = _Count;
		}
		return result;
	}

	internal static unsafe void OrphanRange(vx* e, uint* A_0, uint* A_1)
	{
	}

	/// <summary>
	/// Same pattern for 24-byte elements: 178956970 * 24 = 4294967280.
	/// </summary>
	internal static unsafe tr* Allocate(wn* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (178956970 >= _Count)
			{
				p = @new(_Count * 24);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (tr*)p;
	}

	internal static unsafe ay* AddAssign(ay* e, int _Off)
	{
		*(sbyte**)e = *(sbyte**)e + _Off;
		return e;
	}

	internal static unsafe sg* Allocate(wx* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				p = @new(_Count * 32);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sg*)p;
	}

	internal static unsafe sk* Allocate(wy* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				p = @new(_Count * 32);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sk*)p;
	}

	internal static unsafe sn* Allocate(wz* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (134217727 >= _Count)
			{
				p = @new(_Count * 32);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (sn*)p;
	}

	internal static unsafe uint Capacity(vx* e)
	{
		// Counts 4-byte slots between the pointers at offsets 0 and 8.
		return *(uint*)((byte*)e + 8) - *(uint*)e >> 2;
	}

	internal static unsafe tr* Allocate(xg* e, uint _Count)
	{
		void* p = null;
		if (_Count != 0)
		{
			if (178956970 >= _Count)
			{
				p = @new(_Count * 24);
			}
			if (p == null)
			{
				XbadAlloc();
				return null;
			}
		}
		return (tr*)p;
	}

	internal static unsafe void dst(int* _Left, int* _Right)
	{
		int num = *_Left;
		*_Left = *_Right;
		*_Right = num;
	}

	internal static unsafe bool NotEqual(bu* _Left, sbyte* _Right)
	{
		return Compare(_Left, _Right) != 0;
	}

	internal static unsafe bool AreEqual(bu* _Left, sbyte* _Right)
	{
		return Compare(_Left, _Right) == 0;
	}

	internal static unsafe cc* dsy(cc* _Istr, bu* _Str, sbyte _Delim)
	{
		return GetLine(_Istr, _Str, _Delim);
	}

	/// <summary>
	/// When the value at offset 20 is 16 or more, the characters are reached through the pointer at
	/// offset 0. Otherwise they sit inline from offset 0. The length is at offset 16 for both
	/// operands.
	/// </summary>
	internal static unsafe bool AreEqual(bu* _Left, bu* _Right)
	{
		sbyte* ptr;
		if (16 <= *(uint*)((byte*)_Right + 20))
		{
			ptr = *(sbyte**)_Right;
		}
		else
		{
			ptr = (sbyte*)_Right;
		}
		return Compare(_Left, 0u, *(uint*)((byte*)_Left + 16), ptr, *(uint*)((byte*)_Right + 16)) == 0;
	}

	internal static unsafe double Log(uint _Left)
	{
		// Math.Log(0) returns negative infinity, not an exception.
		return Math.Log(_Left);
	}

	internal static unsafe double Sqrt(uint _Left)
	{
		return Math.Sqrt(_Left);
	}

	/// <summary>
	/// A negative argument makes Math.Sqrt return NaN.
	/// </summary>
	internal static unsafe double Sqrt(int _Left)
	{
		return Math.Sqrt(_Left);
	}

	internal static unsafe ox* ConstructPair(ox* e, uint* _Val1, double* _Val2, void** __unnamed002)
	{
		*(uint*)e = *_Val1;
		*(double*)((byte*)e + 8) = *_Val2;
		return e;
	}

	internal static unsafe xk* ConstructPair(xk* e, uint* _Val1, uint* _Val2, void** __unnamed002)
	{
		*(uint*)e = *_Val1;
		*(uint*)((byte*)e + 4) = *_Val2;
		return e;
	}

	/// <summary>
	/// Steps the iterator forward _Off times or back -_Off times. Zero leaves it unchanged.
	/// </summary>
	internal static unsafe void Advance(ml* _Where, int _Off)
	{
		int num = _Off;
		if (0 < _Off)
		{
			do
			{
				Increment((sq*)_Where);
				num--;
			}
			while (num > 0);
		}
		// After a forward run num is 0, so this branch only runs for a negative _Off.
		if (num < 0)
		{
			uint num2 = (uint)(-num);
			do
			{
				Decrement((sq*)_Where);
				num2 -= 1u;
			}
			while (num2 > 0u);
		}
	}

	internal static unsafe void dvn(ju* A_0)
	{
	}

	internal static unsafe float* AddressOf(float* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// A null _Ptr constructs nothing. The flag is set on both paths, so the delete in finally runs
	/// only when the copy throws.
	/// </summary>
	internal static unsafe void ConstructGuarded(pn* e, float* _Ptr, float* _V0)
	{
		float* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void Construct(pn* e, float* _Ptr, float* _V0)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_V0;
		}
	}

	/// <summary>
	/// Always false, whatever the operands.
	/// </summary>
	internal static unsafe bool NotEqual(fp* _Left, fp* _Right)
	{
		return false;
	}

	internal static unsafe Data_Point* AddressOf(Data_Point* _Val)
	{
		return _Val;
	}

	internal static unsafe CWT_Data_Point* AddressOf(CWT_Data_Point* _Val)
	{
		return _Val;
	}

	internal static unsafe bool NotEqual(px* _Left, px* _Right)
	{
		return false;
	}

	internal static unsafe Spectrum_Data_Point* AddressOf(Spectrum_Data_Point* _Val)
	{
		return _Val;
	}

	internal static unsafe bool NotEqual(qc* _Left, qc* _Right)
	{
		return false;
	}

	/// <summary>
	/// Copies 48-byte items: the double at 0, the bu at 8 through CopyAssign and the dn at 32 through Assign.
	/// Returns one past the last item written. An empty range returns _Dest.
	/// </summary>
	internal static unsafe Library_Match_Item* dwl(Library_Match_Item* _First, Library_Match_Item* _Last, Library_Match_Item* _Dest)
	{
		Library_Match_Item* ptr = _Dest;
		Library_Match_Item* ptr2 = _First;
		if (_First != _Last)
		{
			// ptr + num always addresses the same source item as ptr2, because the byte distance
			// between the two ranges stays fixed.
			int num = (int)((long)_First - (long)_Dest);
			do
			{
				*(double*)ptr = *(double*)ptr2;
				CopyAssign((bu*)((byte*)ptr + 8), (bu*)((byte*)ptr + num + 8));
				Assign((dn*)((byte*)ptr + 32), (dn*)((byte*)ptr2 + 32));
				ptr = (Library_Match_Item*)((byte*)ptr + 48);
				ptr2 = (Library_Match_Item*)((byte*)ptr2 + 48);
			}
			while (ptr2 != _Last);
		}
		return ptr;
	}

	internal static unsafe Library_Match_Item* dwn(Library_Match_Item* _Val)
	{
		return _Val;
	}

	/// <summary>
	/// Same guarded construction as the float version, using ConstructLibraryMatchItem to copy the item.
	/// </summary>
	internal static unsafe void ConstructWithCleanup(qc* e, Library_Match_Item* _Ptr, Library_Match_Item* _V0)
	{
		Library_Match_Item* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructLibraryMatchItem(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dwp(qc* e, Library_Match_Item* _Ptr, Library_Match_Item* _V0)
	{
		Library_Match_Item* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructLibraryMatchItem(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe Spectrum_Scan* AddressOf(Spectrum_Scan* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(qh* e, Spectrum_Scan* _Ptr, Spectrum_Scan* _V0)
	{
		Spectrum_Scan* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructSpectrumScan(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dwt(qh* e, Spectrum_Scan* _Ptr, Spectrum_Scan* _V0)
	{
		Spectrum_Scan* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructSpectrumScan(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe qk* ConstructAllocator(qk* e, ux* A_0)
	{
		return e;
	}

	internal static unsafe Chromatogram_Peak* AddressOf(Chromatogram_Peak* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(qr* e, Chromatogram_Peak* _Ptr, Chromatogram_Peak* _V0)
	{
		Chromatogram_Peak* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeak(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dxa(qr* e, Chromatogram_Peak* _Ptr, Chromatogram_Peak* _V0)
	{
		Chromatogram_Peak* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeak(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void Destroy(qr* e, Chromatogram_Peak* _Ptr)
	{
		Tidy((dm*)_Ptr);
	}

	/// <summary>
	/// Copies 80-byte peaks one by one with Assign and returns one past the last one written. An empty
	/// range returns _Dest unchanged.
	/// </summary>
	internal static unsafe Chromatogram_Peak* dxc(Chromatogram_Peak* _First, Chromatogram_Peak* _Last, Chromatogram_Peak* _Dest)
	{
		Chromatogram_Peak* ptr = _Dest;
		for (Chromatogram_Peak* ptr2 = _First; ptr2 != _Last; ptr2 = (Chromatogram_Peak*)((byte*)ptr2 + 80))
		{
			Assign(ptr, ptr2);
			ptr = (Chromatogram_Peak*)((byte*)ptr + 80);
		}
		return ptr;
	}

	internal static unsafe Chromatogram_Peak_Group* AddressOf(Chromatogram_Peak_Group* _Val)
	{
		return _Val;
	}

	internal static unsafe void dxf(qw* e, Chromatogram_Peak_Group* _Ptr, Chromatogram_Peak_Group* _V0)
	{
		Chromatogram_Peak_Group* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroup(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void ConstructWithCleanup(qw* e, Chromatogram_Peak_Group* _Ptr, Chromatogram_Peak_Group* _V0)
	{
		Chromatogram_Peak_Group* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroup(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe Chromatogram_Peak_Group_Identify_Align* AddressOf(Chromatogram_Peak_Group_Identify_Align* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(ft* e, Chromatogram_Peak_Group_Identify_Align* _Ptr, Chromatogram_Peak_Group_Identify_Align* _V0)
	{
		Chromatogram_Peak_Group_Identify_Align* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentifyAlign(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dxk(ft* e, Chromatogram_Peak_Group_Identify_Align* _Ptr, Chromatogram_Peak_Group_Identify_Align* _V0)
	{
		Chromatogram_Peak_Group_Identify_Align* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentifyAlign(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe adduct_configure_node* AddressOf(adduct_configure_node* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(rb* e, adduct_configure_node* _Ptr, adduct_configure_node* _V0)
	{
		adduct_configure_node* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructAdductConfigureNode(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dxn(rb* e, adduct_configure_node* _Ptr, adduct_configure_node* _V0)
	{
		adduct_configure_node* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructAdductConfigureNode(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe double* dxp(double* _Val)
	{
		return _Val;
	}

	internal static unsafe double* dxq(double* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructWithCleanup(ev* e, double* _Ptr, double* _V0)
	{
		double* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe bool NotEqual(ev* _Left, ev* _Right)
	{
		return false;
	}

	internal static unsafe double* dxt(double* _First, double* _Last, double* _Dest)
	{
		// The byte count is cut to whole doubles. memmove allows overlapping ranges. Three doubles
		// copy 24 bytes, and the result is _Dest + 3.
		uint num = (uint)(((long)_Last - (long)_First >> 3) * 8);
		memmove(_Dest, _First, num);
		return (double*)((long)_Dest + (long)(ulong)num);
	}

	internal static unsafe double* UninitializedCopy(ds* e, double* _First, double* _Last, double* _Ptr)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 3) * 8);
		// memmove returns its destination, so the result is one past the last double written.
		return (double*)((long)memmove(_Ptr, _First, num) + (long)(ulong)num);
	}

	/// <summary>
	/// Sets _Count doubles to 0.0. A count of zero writes nothing.
	/// </summary>
	internal static unsafe void UninitializedDefaultFillN(double* _First, uint _Count, ev* _Al)
	{
		uint num = _Count;
		double* ptr = _First;
		if (0u < _Count)
		{
			do
			{
				*ptr = 0.0;
				num--;
				ptr++;
			}
			while (num > 0u);
		}
	}

	internal static unsafe double* dxw(double* _First, double* _Last, double* _Dest)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 3) * 8);
		memmove(_Dest, _First, num);
		return (double*)((long)_Dest + (long)(ulong)num);
	}

	internal static unsafe Detect_Compound_Identify_Item* dxy(Detect_Compound_Identify_Item* _Val)
	{
		return _Val;
	}

	internal static unsafe bool NotEqual(fa* _Left, fa* _Right)
	{
		return false;
	}

	/// <summary>
	/// Copies 24-byte bu objects with CopyAssign and returns one past the last one written.
	/// </summary>
	internal static unsafe bu* Copy(bu* _First, bu* _Last, bu* _Dest)
	{
		bu* ptr = _Dest;
		bu* ptr2 = _First;
		if (_First != _Last)
		{
			do
			{
				CopyAssign(ptr, ptr2);
				ptr = (bu*)((byte*)ptr + 24);
				ptr2 = (bu*)((byte*)ptr2 + 24);
			}
			while (ptr2 != _Last);
		}
		return ptr;
	}

	internal static unsafe bu* dyf(bu* _Val)
	{
		return _Val;
	}

	internal static unsafe void dyg(fa* e, bu* _Ptr, bu* _V0)
	{
		fbg((ey*)e, _Ptr, _V0);
	}

	internal static unsafe Compound_Lib_Entry_GC_MS* AddressOf(Compound_Lib_Entry_GC_MS* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(rl* e, Compound_Lib_Entry_GC_MS* _Ptr, Compound_Lib_Entry_GC_MS* _V0)
	{
		Compound_Lib_Entry_GC_MS* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructCompoundLibEntryGCMS(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dyk(rl* e, Compound_Lib_Entry_GC_MS* _Ptr, Compound_Lib_Entry_GC_MS* _V0)
	{
		Compound_Lib_Entry_GC_MS* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructCompoundLibEntryGCMS(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe Chromatogram_Peak_Group_Compound* AddressOf(Chromatogram_Peak_Group_Compound* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(rp* e, Chromatogram_Peak_Group_Compound* _Ptr, Chromatogram_Peak_Group_Compound* _V0)
	{
		Chromatogram_Peak_Group_Compound* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroupCompound(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dyn(rp* e, Chromatogram_Peak_Group_Compound* _Ptr, Chromatogram_Peak_Group_Compound* _V0)
	{
		Chromatogram_Peak_Group_Compound* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroupCompound(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe Chromatogram_Peak_Group_Identify* AddressOf(Chromatogram_Peak_Group_Identify* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(gg* e, Chromatogram_Peak_Group_Identify* _Ptr, Chromatogram_Peak_Group_Identify* _V0)
	{
		Chromatogram_Peak_Group_Identify* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentify(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void dyr(gg* e, Chromatogram_Peak_Group_Identify* _Ptr, Chromatogram_Peak_Group_Identify* _V0)
	{
		Chromatogram_Peak_Group_Identify* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				ConstructChromatogramPeakGroupIdentify(_Ptr, _V0);
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe int* dys(int* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(ff* e, int* _Ptr, int* _V0)
	{
		int* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe bool NotEqual(rw* _Left, rw* _Right)
	{
		return false;
	}

	internal static unsafe uint* AddressOf(uint* _Val)
	{
		return _Val;
	}

	internal static unsafe uint* Forward(uint* _Arg)
	{
		return _Arg;
	}

	internal static unsafe void ConstructGuarded(sa* e, uint* _Ptr, uint* _V0)
	{
		uint* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe bool NotEqual(sa* _Left, sa* _Right)
	{
		return false;
	}

	internal static unsafe uint* dzc(uint* _First, uint* _Last, uint* _Dest)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 2) * 4);
		memmove(_Dest, _First, num);
		return (uint*)((long)_Dest + (long)(ulong)num);
	}

	internal static unsafe uint* dzd(nw* e, uint* _First, uint* _Last, uint* _Ptr)
	{
		uint num = (uint)(((long)_Last - (long)_First >> 2) * 4);
		// The byte count is divided by 4 again because the pointer is already a uint*. Five values
		// give 20 bytes and _Ptr + 5.
		return (uint*)memmove(_Ptr, _First, num) + (long)(ulong)(num / 4);
	}

	internal static unsafe uint* dzf(uint* _Val)
	{
		return _Val;
	}

	internal static unsafe void ConstructWithCleanup(sa* e, uint* _Ptr, uint* _V0)
	{
		uint* ptr = _Ptr;
		bool flag = false;
		try
		{
			if (_Ptr == null)
			{
				flag = true;
			}
			else
			{
				*_Ptr = *_V0;
				flag = true;
			}
		}
		finally
		{
			if (!flag)
			{
				delete(ptr, _Ptr);
			}
		}
	}

	internal static unsafe void Construct(sa* e, uint* _Ptr, uint* _V0)
	{
		if (_Ptr != null)
		{
			*_Ptr = *_V0;
		}
	}

	/// <summary>
	/// The three fields after the key are zeroed before efm runs, so efm starts from an empty
	/// object.
	/// </summary>
	internal static unsafe ny* ConstructPair(ny* e, uint* _Val1, oe* _Val2, void** __unnamed002)
	{
		*(uint*)e = *_Val1;
		oe* ptr = (oe*)((byte*)e + 4);
		*(uint*)ptr = 0;
		*(uint*)((byte*)ptr + 4) = 0;
		*(uint*)((byte*)ptr + 8) = 0;
		efm(ptr, _Val2);
		return e;
	}

	/// <summary>
	/// Buynode builds the node, and InsertHint links it at _Where, passing the value part that starts 16 bytes
	/// into the node.
	/// </summary>
	internal static unsafe sf* EmplaceHint(oq* e, sf* f, na _Where, ny* _Val)
	{
		sg* ptr = Buynode((ph*)e, _Val);
		InsertHint(e, f, _Where, (sr*)((byte*)ptr + 16), ptr);
		return f;
	}

	internal static unsafe uint* dzk(uint* _Arg)
	{
		return _Arg;
	}

	/// <summary>
	/// As above: the object at offset 4 is zeroed before eft copies into it.
	/// </summary>
	internal static unsafe nz* ConstructPair(nz* e, uint* _Val1, ds* _Val2, void** __unnamed002)
	{
		*(uint*)e = *_Val1;
		ds* ptr = (ds*)((byte*)e + 4);
		*(uint*)ptr = 0;
		*(uint*)((byte*)ptr + 4) = 0;
		*(uint*)((byte*)ptr + 8) = 0;
		eft(ptr, _Val2);
		return e;
	}
}
