using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using std;

internal partial class Module1
{
	/// <summary>
	/// Same value as the 16-byte bound checked in Allocate.
	/// </summary>
	internal static unsafe uint MaxSize(std.px* e)
	{
		return unchecked((uint)268435455);
	}

	internal static unsafe Library_Match_Item* Allocate(std.qa* e, uint _Count)
	{
		void* result = null;
		// A zero count returns null without allocating and without calling XbadAlloc.
		if (_Count != 0)
		{
			// This is the largest count whose byte size still fits a 32-bit uint: 89478485 * 48 =
			// 4294967280. The multiplication below therefore cannot wrap into a short block.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Library_Match_Item*)result;
	}

	internal static unsafe uint MaxSize(std.qc* e)
	{
		// Reports the bound checked for 48-byte elements in Allocate, Allocate and Allocate.
		return unchecked((uint)89478485);
	}

	internal static unsafe uint Capacity(std.nr* e)
	{
		// Count is the byte distance from the pointer at offset 0 to the pointer at offset 8,
		// divided by 48. For example, 480 bytes gives 10; any partial element is dropped by the
		// integer division.
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 48);
	}

	internal static unsafe std.qf* SelectOnCopy(std.qf* e, std.qf* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.qf* ConstructAllocator(std.qf* e, std.qf* A_0)
	{
		return e;
	}

	/// <summary>
	/// The count argument is ignored; the whole block goes back through delete.
	/// </summary>
	internal static unsafe void Deallocate(std.qf* e, Spectrum_Scan* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Spectrum_Scan* Allocate(std.qf* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 48-byte bound and failure handling as Allocate.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Spectrum_Scan*)result;
	}

	internal static unsafe uint MaxSize(std.qh* e)
	{
		return unchecked((uint)89478485);
	}

	internal static unsafe std.ql* Buyheadnode(std.qm* e)
	{
		return Buynode(e, 0, 0);
	}

	internal static unsafe std.ux* SelectOnCopy(std.ux* e, std.ux* f)
	{
		return f;
	}

	internal static unsafe std.ux* ConstructAllocator(std.ux* e)
	{
		return e;
	}

	[SpecialName]
	internal static unsafe std.ux* ConstructAllocator(std.ux* e, std.ux* A_0)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.ux* e, std.ql* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Both fields are zeroed.
	/// </summary>
	internal static unsafe std.qo* ResetListValue(std.qo* e)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		return e;
	}

	internal static unsafe uint Capacity(std.nm* e)
	{
		// Same measure with 80-byte elements; 800 bytes gives 10.
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 80);
	}

	internal static unsafe std.qp* SelectOnCopy(std.qp* e, std.qp* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.qp* ConstructAllocator(std.qp* e, std.qp* A_0)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.qp* e, Chromatogram_Peak* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Chromatogram_Peak* Allocate(std.qp* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 53687091 * 80 = 4294967280, the largest multiple of 80 within the uint range.
			if (_Count > 53687091)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 80u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak*)result;
	}

	internal static unsafe uint MaxSize(std.qr* e)
	{
		return unchecked((uint)53687091);
	}

	internal static unsafe uint Capacity(std.no* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 88);
	}

	internal static unsafe std.qu* SelectOnCopy(std.qu* e, std.qu* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.qu* ConstructAllocator(std.qu* e, std.qu* A_0)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.qu* e, Chromatogram_Peak_Group* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Chromatogram_Peak_Group* Allocate(std.qu* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 48806446 * 88 = 4294967248 still fits a uint; one more element would not.
			if (_Count > 48806446)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 88u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group*)result;
	}

	internal static unsafe uint MaxSize(std.qw* e)
	{
		return unchecked((uint)48806446);
	}

	internal static unsafe uint Capacity(std.dr* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 168);
	}

	internal static unsafe std.er* SelectOnCopy(std.er* e, std.er* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.er* ConstructAllocator(std.er* e, std.er* A_0)
	{
		return e;
	}

	internal static unsafe Chromatogram_Peak_Group_Identify_Align* Allocate(std.er* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 25565281 * 168 = 4294967208 still fits a uint.
			if (_Count > 25565281)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 168u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Identify_Align*)result;
	}

	internal static unsafe uint MaxSize(std.ft* e)
	{
		return unchecked((uint)25565281);
	}

	internal static unsafe uint Capacity(std.nk* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 48);
	}

	internal static unsafe void Deallocate(std.qz* e, adduct_configure_node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe adduct_configure_node* Allocate(std.rb* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 48-byte bound as Allocate.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (adduct_configure_node*)result;
	}

	internal static unsafe uint MaxSize(std.rb* e)
	{
		return unchecked((uint)89478485);
	}

	internal static unsafe std.et* SelectOnCopy(std.et* e, std.et* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.et* ConstructAllocator(std.et* e, std.et* A_0)
	{
		return e;
	}

	internal static unsafe uint Capacity(std.dt* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 28);
	}

	internal static unsafe std.re* SelectOnCopy(std.re* e, std.re* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.re* ConstructAllocator(std.re* e, std.re* A_0)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.re* e, Detect_Compound_Identify_Item* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Detect_Compound_Identify_Item* Allocate(std.re* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 153391689 * 28 = 4294967292 still fits a uint.
			if (_Count > 153391689)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 28u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Detect_Compound_Identify_Item*)result;
	}

	internal static unsafe uint MaxSize(std.rg* e)
	{
		return unchecked((uint)153391689);
	}

	internal static unsafe uint Capacity(std.nl* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 152);
	}

	internal static unsafe std.rj* SelectOnCopy(std.rj* e, std.rj* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.rj* ConstructAllocator(std.rj* e, std.rj* A_0)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.rj* e, Compound_Lib_Entry_GC_MS* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Compound_Lib_Entry_GC_MS* Allocate(std.rj* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 28256363 * 152 = 4294967176 still fits a uint.
			if (_Count > 28256363)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 152u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Compound_Lib_Entry_GC_MS*)result;
	}

	internal static unsafe uint MaxSize(std.rl* e)
	{
		return unchecked((uint)28256363);
	}

	/// <summary>
	/// Moves the stored address by _Off whole 80-byte elements; a negative _Off moves it back.
	/// </summary>
	internal static unsafe std.oh* AddAssign(std.oh* e, int _Off)
	{
		*(int*)e += _Off * 80;
		return e;
	}

	internal static unsafe uint Capacity(std.np* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 136);
	}

	internal static unsafe std.wh* ConstructAllocator(std.wh* e)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.wh* e, Chromatogram_Peak_Group_Compound* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Chromatogram_Peak_Group_Compound* Allocate(std.rp* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 31580641 * 136 = 4294967176 still fits a uint.
			if (_Count > 31580641)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 136u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Compound*)result;
	}

	internal static unsafe uint MaxSize(std.rp* e)
	{
		return unchecked((uint)31580641);
	}

	internal static unsafe uint Capacity(std.dx* e)
	{
		// Shifting by 7 divides by 128, the element size allocated in Allocate.
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) >> 7);
	}

	internal static unsafe std.fi* SelectOnCopy(std.fi* e, std.fi* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.fi* ConstructAllocator(std.fi* e, std.fi* A_0)
	{
		return e;
	}

	internal static unsafe Chromatogram_Peak_Group_Identify* Allocate(std.fi* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 33554431 * 128 = 4294967168 still fits a uint.
			if (_Count > 33554431)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 128u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Identify*)result;
	}

	internal static unsafe uint MaxSize(std.gg* e)
	{
		return unchecked((uint)33554431);
	}

	internal static unsafe std.ru* Buyheadnode(std.rv* e)
	{
		return Buynode0(e, 0, 0);
	}

	internal static unsafe std.wi* ConstructAllocator(std.wi* e)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.wi* e, std.ru* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe std.rx* ResetListValue(std.rx* e)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		return e;
	}

	internal static unsafe std.ry* SelectOnCopy(std.ry* e, std.ry* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.ry* ConstructAllocator(std.ry* e, std.ry* A_0)
	{
		return e;
	}

	internal static unsafe uint* Allocate(std.ry* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 1073741823 * 4 = 4294967292 still fits a uint.
			if (_Count > 1073741823)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 4u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (uint*)result;
	}

	internal static unsafe uint MaxSize(std.sa* e)
	{
		return unchecked((uint)1073741823);
	}

	internal static unsafe std.sg** Lmost(std.oq* e)
	{
		// The first field points to the head node, and the head's link at offset 0 is returned.
		return (std.sg**)(*(int*)e);
	}

	internal static unsafe std.sg** Root(std.oq* e)
	{
		// Returns the head node's link at offset 4.
		return (std.sg**)(*(int*)e + 4);
	}

	/// <summary>
	/// Both fields start at zero, then the head node returned by Buyheadnode is stored at offset 0.
	/// </summary>
	internal static unsafe std.ph* ConstructTreeBuy(std.ph* e, std.se* _Al)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode((std.sh*)e);
		return e;
	}

	internal static unsafe std.wj* Getal(std.sh* e, std.wj* f)
	{
		return f;
	}

	internal static unsafe void Deallocate(std.wj* e, std.sg* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Isnil(std.sg* _Pnode)
	{
		// Byte 13 is the flag that the freeing walks test to stop.
		byte* num = (byte*)_Pnode + 13;
		return (sbyte*)num;
	}

	internal unsafe static std.sg** Left(std.sg* _Pnode)
	{
		return (std.sg**)_Pnode;
	}

	internal unsafe static std.sg** Parent(std.sg* _Pnode)
	{
		return (std.sg**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.sg** Right(std.sg* _Pnode)
	{
		return (std.sg**)((byte*)_Pnode + 8);
	}

	internal static unsafe std.sk** Lmost(std.os* e)
	{
		return (std.sk**)(*(int*)e);
	}

	internal static unsafe std.sk** Root(std.os* e)
	{
		return (std.sk**)(*(int*)e + 4);
	}

	internal static unsafe std.pi* ConstructTreeBuy(std.pi* e, std.si* _Al)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode((std.sl*)e);
		return e;
	}

	internal static unsafe std.wk* Getal(std.sl* e, std.wk* f)
	{
		return f;
	}

	internal static unsafe void Deallocate(std.wk* e, std.sk* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Isnil(std.sk* _Pnode)
	{
		byte* num = (byte*)_Pnode + 13;
		return (sbyte*)num;
	}

	internal unsafe static std.sk** Left(std.sk* _Pnode)
	{
		return (std.sk**)_Pnode;
	}

	internal unsafe static std.sk** Parent(std.sk* _Pnode)
	{
		return (std.sk**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.sk** Right(std.sk* _Pnode)
	{
		return (std.sk**)((byte*)_Pnode + 8);
	}

	internal static unsafe std.sn** Root(std.ot* e)
	{
		return (std.sn**)(*(int*)e + 4);
	}

	internal static unsafe std.pj* ConstructTreeBuy(std.pj* e, std.sm* _Al)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode((std.so*)e);
		return e;
	}

	internal static unsafe std.wl* Getal(std.so* e, std.wl* f)
	{
		return f;
	}

	internal static unsafe void Deallocate(std.wl* e, std.sn* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Isnil(std.sn* _Pnode)
	{
		byte* num = (byte*)_Pnode + 13;
		return (sbyte*)num;
	}

	internal unsafe static std.sn** Parent(std.sn* _Pnode)
	{
		return (std.sn**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.sn** Right(std.sn* _Pnode)
	{
		return (std.sn**)((byte*)_Pnode + 8);
	}

	internal static unsafe std.sq* ConstructIterator(std.sq* e, std.sn* _Pnode, std.sp* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return e;
	}

	internal static unsafe std.na* ConstructIterator(std.na* e, std.sg* _Pnode, std.vu* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return e;
	}

	internal static unsafe std.sr* Dereference(std.na* e)
	{
		// A node's value starts at offset 16, after the three links and the flag bytes.
		return (std.sr*)(*(int*)e + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.na* e, std.na* _Right)
	{
		int num;
		// Iterators compare by node address alone.
		if (*(int*)e != *(int*)_Right)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Moves the stored address by _Off whole 24-byte elements.
	/// </summary>
	internal static unsafe std.of* AddAssign(std.of* e, int _Off)
	{
		*(int*)e += _Off * 24;
		return e;
	}

	internal static unsafe uint Capacity(std.nt* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 40);
	}

	internal static unsafe void Deallocate(std.su* e, Detect_Peak* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Detect_Peak* Allocate(std.sw* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 107374182 * 40 = 4294967280 still fits a uint.
			if (_Count > 107374182)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 40u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Detect_Peak*)result;
	}

	internal static unsafe uint MaxSize(std.sw* e)
	{
		return unchecked((uint)107374182);
	}

	/// <summary>
	/// The shift by 2 steps in 4-byte elements.
	/// </summary>
	internal static unsafe std.mz* AddAssign(std.mz* e, int _Off)
	{
		*(int*)e += (_Off << 2);
		return e;
	}

	internal static unsafe std.nb* ConstructIterator(std.nb* e, std.sk* _Pnode, std.vv* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return e;
	}

	internal static unsafe std.sz* Dereference(std.nb* e)
	{
		return (std.sz*)(*(int*)e + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.nb* e, std.nb* _Right)
	{
		int num;
		if (*(int*)e != *(int*)_Right)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	internal static unsafe uint MaxSize(std.oa* e)
	{
		// Returns 0xFFFFFFFF, the full uint range.
		return unchecked((uint)(-1));
	}

	/// <summary>
	/// The iterator is set to the pointer at offset 0, the first element.
	/// </summary>
	internal static unsafe std.ly* Begin(std.vx* e, std.ly* f)
	{
		*(int*)f = *(int*)e;
		return f;
	}

	internal static unsafe std.mz* Begin(std.vx* e, std.mz* f)
	{
		*(int*)f = *(int*)e;
		return f;
	}

	/// <summary>
	/// The iterator is set to the pointer at offset 4, the same end that Size counts to.
	/// </summary>
	internal static unsafe std.ly* End(std.vx* e, std.ly* f)
	{
		*(int*)f = *(int*)((byte*)e + 4);
		return f;
	}

	internal static unsafe std.mz* End(std.vx* e, std.mz* f)
	{
		*(int*)f = *(int*)((byte*)e + 4);
		return f;
	}

	internal static unsafe uint Size(std.vx* e)
	{
		// The end is read from offset 4 here, not offset 8, and the shift by 2 counts 4-byte
		// values. For example, 40 bytes gives 10.
		return (uint)((*(int*)((byte*)e + 4) - *(int*)e) >> 2);
	}

	internal unsafe static uint* Subscript(std.vx* e, uint _Pos)
	{
		// The address is the base plus _Pos * 4; _Pos 3 gives base + 12.
		return (uint*)((int)(_Pos * 4u) + *(int*)e);
	}

	internal unsafe static void Tidy(std.vx* e)
	{
		// A zero buffer pointer means nothing is held, so a repeated call does nothing.
		if (*(int*)e != 0)
		{
			// OrphanAll runs on the container before its buffer is deleted.
			OrphanAll((std._Container_base0*)e);
			// After the delete, all three pointers are zeroed, so later counts read 0 and a second
			// call skips the delete.
			delete((void*)(*(int*)e));
			*(int*)e = 0;
			*(int*)((byte*)e + 4) = 0;
			*(int*)((byte*)e + 8) = 0;
		}
	}

	/// <summary>
	/// All three pointers are zeroed, so every count over this object reads 0.
	/// </summary>
	internal static unsafe std.wm* ConstructVectorAlloc(std.wm* e, std.tc* A_0)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)((byte*)e + 8) = 0;
		return e;
	}

	internal static unsafe std.sa* Getal(std.wm* e, std.sa* f)
	{
		return f;
	}

	internal static unsafe int Difference(std.nc* e, std.nc* _Right)
	{
		// Bit distance is 32 per 4-byte word plus the difference in bit index. For example, e two
		// words ahead at bit 3 against _Right at bit 30 gives 2 * 32 - 30 + 3 = 37.
		int num = (*(int*)e - *(int*)_Right) >> 2;
		int num2 = num * 32 - *(int*)((byte*)_Right + 4) + *(int*)((byte*)e + 4);
		return num2;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AreEqual(std.nc* e, std.nc* _Right)
	{
		int num;
		// Positions are equal only when both the word address and the bit index match.
		if (*(int*)e == *(int*)_Right && *(int*)((byte*)e + 4) == *(int*)((byte*)_Right + 4))
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	internal static unsafe void Inc(std.nc* e)
	{
		uint num = (uint)(*(int*)((byte*)e + 4));
		// The bit index runs from 0 to 31. Stepping past 31 resets it to 0 and moves the word
		// pointer on by 4 bytes.
		if (num < 31)
		{
			*(int*)((byte*)e + 4) = (int)num + 1;
		}
		else
		{
			*(int*)((byte*)e + 4) = 0;
			*(int*)e = *(int*)e + 4;
		}
	}

	internal static unsafe uint Capacity(std.ob* e)
	{
		// Shifting by 4 divides by 16, the element size allocated in Allocate.
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) >> 4);
	}

	internal static unsafe std.te* SelectOnCopy(std.te* e, std.te* f)
	{
		return f;
	}

	[SpecialName]
	internal static unsafe std.te* ConstructAllocator(std.te* e, std.te* A_0)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.te* e, cluster_node* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe cluster_node* Allocate(std.te* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 268435455 * 16 = 4294967280 still fits a uint.
			if (_Count > 268435455)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 16u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (cluster_node*)result;
	}

	internal static unsafe uint MaxSize(std.tg* e)
	{
		return unchecked((uint)268435455);
	}

	internal static unsafe std.ma* AddAssign(std.ma* e, int _Off)
	{
		*(int*)e += (_Off << 2);
		return e;
	}

	internal static unsafe uint Capacity(std.oz* e)
	{
		return (uint)((*(int*)((byte*)e + 8) - *(int*)e) / 20);
	}

	internal static unsafe void Deallocate(std.tj* e, Sample_Group_Component* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe Sample_Group_Component* Allocate(std.tl* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// 214748364 * 20 = 4294967280 still fits a uint.
			if (_Count > 214748364)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 20u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Sample_Group_Component*)result;
	}

	internal static unsafe uint MaxSize(std.tl* e)
	{
		return unchecked((uint)214748364);
	}

	internal static unsafe std.tr** Lmost(std.pa* e)
	{
		return (std.tr**)(*(int*)e);
	}

	internal static unsafe std.tr** Root(std.pa* e)
	{
		return (std.tr**)(*(int*)e + 4);
	}

	internal static unsafe std.pk* ConstructTreeBuy(std.pk* e, std.tp* _Al)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode((std.ts*)e);
		return e;
	}

	internal static unsafe std.wn* Getal(std.ts* e, std.wn* f)
	{
		return f;
	}

	internal static unsafe void Deallocate(std.wn* e, std.tr* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Isnil(std.tr* _Pnode)
	{
		byte* num = (byte*)_Pnode + 13;
		return (sbyte*)num;
	}

	internal unsafe static std.tr** Left(std.tr* _Pnode)
	{
		return (std.tr**)_Pnode;
	}

	internal unsafe static std.tr** Parent(std.tr* _Pnode)
	{
		return (std.tr**)((byte*)_Pnode + 4);
	}

	internal unsafe static std.tr** Right(std.tr* _Pnode)
	{
		return (std.tr**)((byte*)_Pnode + 8);
	}

	internal static unsafe std.ne* ConstructIterator(std.ne* e, std.tr* _Pnode, std.wd* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return e;
	}

	internal static unsafe std.tt* Dereference(std.ne* e)
	{
		return (std.tt*)(*(int*)e + 16);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool NotEqual(std.ne* e, std.ne* _Right)
	{
		int num;
		if (*(int*)e != *(int*)_Right)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	internal static unsafe uint MaxSize(std.pl* _Al)
	{
		return unchecked((uint)1073741823);
	}

	internal static unsafe uint MaxSize(std.eo* _Al)
	{
		// 134217727 * 32 = 4294967264, the count bound for 32-byte elements.
		return unchecked((uint)134217727);
	}

	internal static unsafe uint MaxSize(std.pq* _Al)
	{
		// 178956970 * 24 = 4294967280, the count bound for 24-byte elements.
		return unchecked((uint)178956970);
	}

	internal static unsafe uint MaxSize(std.pv* _Al)
	{
		return unchecked((uint)268435455);
	}

	internal static unsafe uint MaxSize(std.qa* _Al)
	{
		return unchecked((uint)89478485);
	}

	internal static unsafe uint MaxSize(std.qf* _Al)
	{
		return unchecked((uint)89478485);
	}

	internal static unsafe uint MaxSize(std.qp* _Al)
	{
		return unchecked((uint)53687091);
	}

	internal static unsafe uint MaxSize(std.qu* _Al)
	{
		return unchecked((uint)48806446);
	}

	internal static unsafe uint MaxSize(std.er* _Al)
	{
		return unchecked((uint)25565281);
	}

	internal static unsafe adduct_configure_node* Allocate(std.qz* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 48-byte bound as Allocate, reached through a different owner type.
			if (_Count > 89478485)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 48u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (adduct_configure_node*)result;
	}

	internal static unsafe uint MaxSize(std.qz* _Al)
	{
		return unchecked((uint)89478485);
	}

	internal static unsafe uint MaxSize(std.re* _Al)
	{
		return unchecked((uint)153391689);
	}

	internal static unsafe uint MaxSize(std.rj* _Al)
	{
		return unchecked((uint)28256363);
	}

	internal static unsafe std.lw* AddAssign(std.lw* e, int _Off)
	{
		*(int*)e += _Off * 80;
		return e;
	}

	internal static unsafe Chromatogram_Peak_Group_Compound* Allocate(std.wh* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 136-byte bound as Allocate.
			if (_Count > 31580641)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 136u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Chromatogram_Peak_Group_Compound*)result;
	}

	internal static unsafe uint MaxSize(std.wh* _Al)
	{
		return unchecked((uint)31580641);
	}

	internal static unsafe uint MaxSize(std.fi* _Al)
	{
		return unchecked((uint)33554431);
	}

	internal static unsafe uint MaxSize(std.ry* _Al)
	{
		return unchecked((uint)1073741823);
	}

	internal unsafe static void Erase(std.oq* e, std.sg* _Rootnode)
	{
		std.sg* ptr = _Rootnode;
		// A nonzero byte at offset 13 marks a node this walk never frees. Passing such a node as
		// the root frees nothing, and reaching one ends the loop.
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// The subtree under the link at offset 8 is freed by recursion, while the link at
				// offset 0 is followed by this loop. Recursion depth therefore grows only along
				// offset-8 links.
				Erase(e, (std.sg*)(*(int*)((byte*)ptr + 8)));
				// The next node is read before the delete below, because the current node cannot
				// be touched once freed.
				ptr = (std.sg*)(*(int*)ptr);
				std.sg* e2 = (std.sg*)((byte*)_Rootnode + 16);
				// The stored value starts at offset 16. The part at offset 20 is released through
				// Tidy before the node memory is deleted.
				Tidy((std.oe*)((byte*)e2 + 4));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((byte*)ptr + 13) == 0);
		}
	}

	internal static unsafe std.sg** Rmost(std.oq* e)
	{
		// Returns the head node's link at offset 8.
		return (std.sg**)(*(int*)e + 8);
	}

	internal static unsafe std.sh* ConstructTreeAlloc(std.sh* e, std.se* A_0)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode(e);
		return e;
	}

	internal static unsafe std.wj* ConstructAllocator(std.wj* e)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.wx* e, std.sg* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Color(std.sg* _Pnode)
	{
		// Byte 12 is a separate flag from the one at byte 13 that stops the walks.
		byte* num = (byte*)_Pnode + 12;
		return (sbyte*)num;
	}

	internal static unsafe void Erase(std.os* e, std.sk* _Rootnode)
	{
		std.sk* ptr = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// Same walk as Erase, but the value part at offset 20 is released through Tidy.
				Erase(e, (std.sk*)(*(int*)((byte*)ptr + 8)));
				ptr = (std.sk*)(*(int*)ptr);
				std.sk* e2 = (std.sk*)((byte*)_Rootnode + 16);
				Tidy((std.ds*)((byte*)e2 + 4));
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((byte*)ptr + 13) == 0);
		}
	}

	internal static unsafe std.sk** Rmost(std.os* e)
	{
		return (std.sk**)(*(int*)e + 8);
	}

	internal static unsafe std.sl* ConstructTreeAlloc(std.sl* e, std.si* A_0)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode(e);
		return e;
	}

	internal static unsafe std.wk* ConstructAllocator(std.wk* e)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.wy* e, std.sk* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Color(std.sk* _Pnode)
	{
		byte* num = (byte*)_Pnode + 12;
		return (sbyte*)num;
	}

	internal static unsafe void Erase(std.ot* e, std.sn* _Rootnode)
	{
		std.sn* ptr = _Rootnode;
		if (*(sbyte*)((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// Same walk as Erase, but each node is deleted without releasing any stored value
				// first.
				Erase(e, (std.sn*)(*(int*)((byte*)ptr + 8)));
				ptr = (std.sn*)(*(int*)ptr);
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((byte*)ptr + 13) == 0);
		}
	}

	internal static unsafe std.sn** Rmost(std.ot* e)
	{
		return (std.sn**)(*(int*)e + 8);
	}

	internal static unsafe std.so* ConstructTreeAlloc(std.so* e, std.sm* A_0)
	{
		*(int*)e = 0;
		*(int*)((byte*)e + 4) = 0;
		*(int*)e = (int)Buyheadnode(e);
		return e;
	}

	internal static unsafe std.wl* ConstructAllocator(std.wl* e)
	{
		return e;
	}

	internal static unsafe void Deallocate(std.wz* e, std.sn* _Ptr, uint __unnamed001)
	{
		delete((void*)_Ptr);
	}

	internal unsafe static sbyte* Color(std.sn* _Pnode)
	{
		byte* num = (byte*)_Pnode + 12;
		return (sbyte*)num;
	}

	internal static unsafe std.na* Increment(std.na* e)
	{
		Increment((std.st*)e);
		return e;
	}

	internal static unsafe std.st* ConstructIterator(std.st* e, std.sg* _Pnode, std.vu* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return e;
	}

	internal static unsafe std.mr* AddAssign(std.mr* e, int _Off)
	{
		*(int*)e += _Off * 24;
		return e;
	}

	internal static unsafe Detect_Peak* Allocate(std.su* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 40-byte bound as Allocate.
			if (_Count > 107374182)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 40u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Detect_Peak*)result;
	}

	internal static unsafe uint MaxSize(std.su* _Al)
	{
		return unchecked((uint)107374182);
	}

	internal static unsafe std.nb* Increment(std.nb* e)
	{
		Increment((std.ta*)e);
		return e;
	}

	internal static unsafe std.ta* ConstructIterator(std.ta* e, std.sk* _Pnode, std.vv* _Plist)
	{
		*(int*)e = (int)_Pnode;
		return e;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool Empty(std.oa* e)
	{
		// True only when the 32-bit field at offset 12 is zero.
		return *(int*)((byte*)e + 12) == 0;
	}

	internal static unsafe uint MaxSize(std.vx* e)
	{
		return unchecked((uint)1073741823);
	}

	internal static unsafe void Clear(std.vx* e)
	{
		// Only the pointer at offset 4 is reset to the start. The buffer at offset 0 and the
		// pointer at offset 8 are left unchanged, so the memory stays allocated.
		OrphanAll((std._Container_base0*)e);
		*(int*)((byte*)e + 4) = *(int*)e;
	}

	internal static unsafe void DestroyRange(std.vx* e, uint* _First, uint* _Last)
	{
	}

	internal static unsafe uint* Ufill(std.vx* e, uint* _Ptr, uint _Count, uint* _Pval)
	{
		uint num = _Count;
		uint* ptr = _Ptr;
		// A zero count writes nothing and returns _Ptr unchanged.
		if (_Count > 0)
		{
			do
			{
				*(int*)ptr = *(int*)_Pval;
				num--;
				ptr = (uint*)((byte*)ptr + 4);
			}
			while (num > 0);
		}
		// Returns the address just past the last value written, _Ptr plus _Count * 4 bytes.
		return (uint*)((byte*)_Ptr + (int)(_Count * 4u));
	}

	internal static unsafe uint MaxSize(std.te* _Al)
	{
		return unchecked((uint)268435455);
	}

	internal static unsafe std.aw* AddAssign(std.aw* e, int _Off)
	{
		*(int*)e += (_Off << 2);
		return e;
	}

	internal static unsafe Sample_Group_Component* Allocate(std.tj* e, uint _Count)
	{
		void* result = null;
		if (_Count != 0)
		{
			// Same 20-byte bound as Allocate.
			if (_Count > 214748364)
			{
				XbadAlloc();
				result = null;
			}
			else
			{
				result = @new(_Count * 20u);
				if (result == null)
				{
					XbadAlloc();
					result = null;
				}
			}
		}
		return (Sample_Group_Component*)result;
	}
}
