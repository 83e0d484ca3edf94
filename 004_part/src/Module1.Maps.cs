/*
 * Reads and writes the fields of linked lists, ordered trees, their iterators, reference-counted
 * pointers, attribute values, managed handles and log streams by raw byte offsets. Containers keep
 * a head pointer at offset 4 and an element count at offset 8. Iterators keep their owning
 * container in word 0 and the current node at offset 4, and the End, InitIterator, Equal and
 * NotEqual helpers build and compare that pair. Tree nodes hold left, parent and right links at
 * offsets 0, 4 and 8, with the payload and a nil flag further in, and walks stop at the
 * nil-flagged head. Lookup, stepping, copying and cleanup are handed to other members of Module1.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// The PointerCategory overloads from here through the std.ny one return the category pointer
	/// they receive and do not read the value argument.
	/// </summary>
	internal static unsafe std.lq* PointerCategory(std.lq* category, std.lp* value)
	{
		return category;
	}

	internal static unsafe std.nj* PointerCategory(std.nj* category, std.lr* value)
	{
		return category;
	}

	internal static unsafe std.nk* PointerCategory(std.nk* category, std.lt* value)
	{
		return category;
	}

	internal static unsafe std.ma* PointerCategory(std.ma* category, std.lz* value)
	{
		return category;
	}

	internal static unsafe std.mc* PointerCategory(std.mc* category, std.mb* value)
	{
		return category;
	}

	internal static unsafe std.nx* PointerCategory(std.nx* category, std.lp* value)
	{
		return category;
	}

	internal static unsafe std.nl* PointerCategory(std.nl* category, std.lz* value)
	{
		return category;
	}

	internal static unsafe std.ny* PointerCategory(std.ny* category, std.mb* value)
	{
		return category;
	}

	/// <summary>
	/// Copies the shared word from source into target. When that word is nonzero, it is treated as
	/// an address and the int four bytes past it is incremented atomically, so both holders count
	/// as references. Example: a source word of 0x2000 gives target 0x2000 and raises the count at
	/// 0x2004 by one. A null target skips the copy.
	/// </summary>
	internal static unsafe void Construct(std.lm* allocator, CINEMA.Attribute_ap* target, CINEMA.Attribute_ap* source)
	{
		void* storage = target;
		bool constructed = false;
		try
		{
			if (target != null)
			{
				int shared = *(int*)source;
				*(int*)target = shared;
				// A zero word means nothing is shared, so there is no count to raise.
				if (shared != 0)
				{
					InterlockedIncrement((int*)(shared + 4));
				}
			}
			constructed = true;
		}
		finally
		{
			// The flag is still false here only if an exception escaped the try block, and in that
			// case target and storage are passed to delete.
			if (!constructed)
			{
				delete(target, storage);
			}
		}
	}

	/// <summary>
	/// Hands cleanup of the entry to gam, as the single-argument Destroy for std.da does.
	/// </summary>
	internal static unsafe void Destroy(std.hu* allocator, std.da* entry)
	{
		gam(entry);
	}

	/// <summary>
	/// A ki node keeps its next link four bytes in. Returning the link's address lets callers
	/// rewrite it in place.
	/// </summary>
	internal static unsafe std.ki._Node** NextLink(std.ki._Node* node)
	{
		return (std.ki._Node**)((byte*)node + 4);
	}

	/// <summary>
	/// Frees the node memory with delete; the empty Destroy overloads for ki nodes do no other
	/// teardown.
	/// </summary>
	internal static unsafe void Deallocate(std.oz* allocator, std.ki._Node* node, uint count)
	{
		delete(node);
	}

	internal static unsafe void Destroy(std.oz* allocator, std.ki._Node* node)
	{
	}

	/// <summary>
	/// This iterator kind holds its element pointer at offset 4. Word 0 is not read, so no owner
	/// check happens here.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* UncheckedIterator(std.bt* iterator)
	{
		return *(CINEMA.Attribute_ap**)((byte*)iterator + 4);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.bt* iterator, CINEMA.Attribute_ap** value)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// Forwards the range to cuk, adding a forward_iterator_tag value as the final argument.
	/// </summary>
	internal static unsafe void InsertRange(std.ci* list, std.ci.ck where, std.ci.cj first, std.ci.cj last)
	{
		cuk(list, where, first, last, default(std.forward_iterator_tag));
	}

	internal static unsafe std.da* UncheckedIterator(std.cl* iterator)
	{
		return *(std.da**)((byte*)iterator + 4);
	}

	internal static unsafe std._Nonscalar_ptr_iterator_tag PointerCategory(std.cl* iterator, std.da** value)
	{
		return default(std._Nonscalar_ptr_iterator_tag);
	}

	/// <summary>
	/// The iterator is already a raw pointer, so it is dereferenced once and the stored pointer is
	/// returned.
	/// </summary>
	internal static unsafe std.fm** UncheckedIterator(std.fm*** iterator, std._Unchanged_checked_iterator_base_type_tag tag)
	{
		return *iterator;
	}

	/// <summary>
	/// Performs the same reference-sharing copy as the allocator overload: it copies the shared
	/// word and bumps the count at that word plus 4 when the word is nonzero. If an exception
	/// escapes, target goes to delete.
	/// </summary>
	internal static unsafe void Construct(CINEMA.Attribute_ap* target, CINEMA.Attribute_ap* source)
	{
		void* storage = target;
		bool constructed = false;
		try
		{
			if (target != null)
			{
				int shared = *(int*)source;
				*(int*)target = shared;
				if (shared != 0)
				{
					InterlockedIncrement((int*)(shared + 4));
				}
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, storage);
			}
		}
	}

	internal static unsafe void Destroy(std.da* entry)
	{
		gam(entry);
	}

	internal static unsafe void Destroy(std.ki._Node* node)
	{
	}

	/// <summary>
	/// Runs gam on the entry, then frees the memory only when bit 0 of flags is set. With flags 0,
	/// the object is cleaned up but the caller keeps the storage. With flags 1, both steps happen.
	/// The same pointer is returned in either case.
	/// </summary>
	internal static unsafe void* ScalarDelete(std.da* entry, uint flags)
	{
		gam(entry);
		if ((flags & 1u) != 0u)
		{
			delete(entry);
		}
		return entry;
	}

	/// <summary>
	/// Copy-constructs the entry in place through gal when target is non-null. If gal throws, the
	/// finally block passes target to delete.
	/// </summary>
	internal static unsafe void Construct(std.hu* allocator, std.da* target, std.da* source)
	{
		void* storage = target;
		bool constructed = false;
		try
		{
			if (target != null)
			{
				gal(target, source);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, storage);
			}
		}
	}

	/// <summary>
	/// The tagged overloads read the same offset-4 element pointer as the untagged
	/// UncheckedIterator versions.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* UncheckedIterator(std.bt* iterator, std._Different_checked_iterator_base_type_tag tag)
	{
		return *(CINEMA.Attribute_ap**)((byte*)iterator + 4);
	}

	internal static unsafe std.da* UncheckedIterator(std.cl* iterator, std._Different_checked_iterator_base_type_tag tag)
	{
		return *(std.da**)((byte*)iterator + 4);
	}

	internal static unsafe void Construct(std.da* target, std.da* source)
	{
		void* storage = target;
		bool constructed = false;
		try
		{
			if (target != null)
			{
				gal(target, source);
			}
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				delete(target, storage);
			}
		}
	}

	/// <summary>
	/// IteratorBase returns the same offset-4 pointer that UncheckedIterator reads.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* IteratorBase(std.bt* iterator)
	{
		return *(CINEMA.Attribute_ap**)((byte*)iterator + 4);
	}

	internal static unsafe std.da* IteratorBase(std.cl* iterator)
	{
		return *(std.da**)((byte*)iterator + 4);
	}

	/// <summary>
	/// A list iterator keeps its node pointer at offset 4, beside the owner word at offset 0.
	/// </summary>
	internal static unsafe std.ki._Node* IteratorNode(std.ci.cj* iterator)
	{
		return *(std.ki._Node**)((byte*)iterator + 4);
	}

	/// <summary>
	/// Returns a fixed bound that does not depend on what the list holds.
	/// </summary>
	internal static unsafe uint MaxSize(std.ci* list)
	{
		return 268435455u;
	}

	/// <summary>
	/// Copies one node link. A null target slot causes no write.
	/// </summary>
	internal static unsafe void Construct(std.pe* allocator, std.ki._Node** target, std.ki._Node** source)
	{
		if (target != null)
		{
			*target = *source;
		}
	}

	internal static unsafe void Destroy(std.pe* allocator, std.ki._Node** link)
	{
	}

	internal static unsafe uint MaxSize(std.pa* allocator)
	{
		return 268435455u;
	}

	internal static unsafe void Construct(std.ki._Node** target, std.ki._Node** source)
	{
		if (target != null)
		{
			*target = *source;
		}
	}

	internal static unsafe void Destroy(std.ki._Node** link)
	{
	}

	/// <summary>
	/// Fills the time fields through ggl first, then fills the date fields through ggg. The return
	/// value is whatever ggg reports, so it reflects only the date part.
	/// </summary>
	internal static unsafe int SplitDate(double dtSrc, int* Year, int* Month, int* Day, int* Hour, int* Min, int* Sec, int* Millisec)
	{
		ggl(dtSrc, Hour, Min, Sec, Millisec);
		return ggg(dtSrc, Year, Month, Day);
	}

	/// <summary>
	/// Passes the DateTime's components, down to whole milliseconds, to ggk. Ticks finer than a
	/// millisecond are not passed on.
	/// </summary>
	internal static double ToOleDate(DateTime dt)
	{
		return ggk(dt.Year, dt.Month, dt.Day, dt.Hour, dt.Minute, dt.Second, dt.Millisecond);
	}

	/// <summary>
	/// Runs fav on the item, then frees it only when bit 0 of flags is set, and returns the pointer
	/// either way.
	/// </summary>
	internal static unsafe void* ScalarDelete(CObjSLM* item, uint flags)
	{
		fav(item);
		if ((flags & 1u) != 0u)
		{
			delete(item);
		}
		return item;
	}

	/// <summary>
	/// Runs bwx on the item, then frees it only when bit 0 of flags is set, and returns the pointer
	/// either way.
	/// </summary>
	internal static unsafe void* ScalarDelete(CObjAvail* item, uint flags)
	{
		bwx(item);
		if ((flags & 1u) != 0u)
		{
			delete(item);
		}
		return item;
	}

	/// <summary>
	/// Resolves the source's handle word to a GCHandle, allocates a new normal handle to the same
	/// managed object and stores it in target. The two slots then hold separate handles, and each
	/// must be freed on its own.
	/// </summary>
	internal static unsafe tc* CopyHandle(tc* target, tc* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		// The new handle is narrowed to an int so it fits the 4-byte slot.
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = (int)copy.ToPointer();
		return target;
	}

	/// <summary>
	/// Frees the handle and zeroes the slot, so IsSet-style checks on the word see it as empty.
	/// GCHandle.FromIntPtr throws on a zero word, so the slot must hold a live handle when this is
	/// called.
	/// </summary>
	[DebuggerStepThrough]
	internal static unsafe void FreeHandle(tc* target)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)target));
		handle.Free();
		*(int*)target = 0;
	}

	/// <summary>
	/// Sets the head pointer at offset 4 from cus and the count at offset 8 to zero. Size later
	/// reads that same count.
	/// </summary>
	internal static unsafe std.ci* InitList(std.ci* list)
	{
		*(void**)((byte*)list + 4) = cus(list);
		*(int*)((byte*)list + 8) = 0;
		return list;
	}

	/// <summary>
	/// Hands list teardown to cxt.
	/// </summary>
	internal static unsafe void DestroyList(std.ci* list)
	{
		cxt(list);
	}

	/// <summary>
	/// Reads the element count kept at offset 8.
	/// </summary>
	internal static unsafe uint Size(std.ci* list)
	{
		return *(uint*)((byte*)list + 8);
	}

	/// <summary>
	/// The iterator is owned by the map and points at the map's head node from offset 4. A walk
	/// that reaches the head therefore compares equal to this iterator.
	/// </summary>
	internal static unsafe std.co.const_iterator* End(std.co* map, std.co.const_iterator* result)
	{
		*(void**)((byte*)result + 4) = *(void**)((byte*)map + 4);
		*(std.co**)result = map;
		return result;
	}

	internal static unsafe std.cs.const_iterator* End(std.cs* map, std.cs.const_iterator* result)
	{
		*(void**)((byte*)result + 4) = *(void**)((byte*)map + 4);
		*(std.cs**)result = map;
		return result;
	}

	internal static unsafe std.tu.const_iterator* End(std.tu* map, std.tu.const_iterator* result)
	{
		*(void**)((byte*)result + 4) = *(void**)((byte*)map + 4);
		*(std.tu**)result = map;
		return result;
	}

	/// <summary>
	/// The tu map keeps its element count at offset 8, the same slot lists use.
	/// </summary>
	internal static unsafe uint Size(std.tu* map)
	{
		return *(uint*)((byte*)map + 8);
	}

	/// <summary>
	/// Zeroes both the owner word and the node word. Equal and NotEqual report a zero owner, so
	/// this iterator must be given a map before it is compared.
	/// </summary>
	internal static unsafe std.ci.ck* InitIterator(std.ci.ck* iterator)
	{
		*(int*)iterator = 0;
		*(int*)((byte*)iterator + 4) = 0;
		return iterator;
	}

	internal static unsafe std.tv.const_iterator* End(std.tv* map, std.tv.const_iterator* result)
	{
		*(void**)((byte*)result + 4) = *(void**)((byte*)map + 4);
		*(std.tv**)result = map;
		return result;
	}

	/// <summary>
	/// Both iterators must belong to the same non-null map. If not, _invalid_parameter_noinfo is
	/// called before the node words are compared.
	/// </summary>
	internal static unsafe bool NotEqual(std.tv.const_iterator* left, std.tv.const_iterator* right)
	{
		uint owner = *(uint*)left;
		// A zero owner on the left fails even when the right side is also zero.
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		// Example: two End iterators from one map hold the same head pointer, so NotEqual returns
		// false.
		return *(int*)((byte*)left + 4) != *(int*)((byte*)right + 4);
	}

	internal static unsafe std.tx.const_iterator* End(std.tx* map, std.tx.const_iterator* result)
	{
		*(void**)((byte*)result + 4) = *(void**)((byte*)map + 4);
		*(std.tx**)result = map;
		return result;
	}

	/// <summary>
	/// Equal applies the same owner check as NotEqual and returns the opposite comparison of the
	/// offset-4 node words.
	/// </summary>
	internal static unsafe bool Equal(std.tx.const_iterator* left, std.tx.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) == *(int*)((byte*)right + 4);
	}

	internal static unsafe bool NotEqual(std.tx.const_iterator* left, std.tx.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) != *(int*)((byte*)right + 4);
	}

	/// <summary>
	/// Tools.tz holds a single pointer word, and zero means empty. IsSet and IsEmpty test exactly
	/// that word.
	/// </summary>
	internal static unsafe Tools.tz* InitPointer(Tools.tz* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	/// <summary>
	/// Hands the copy to cyp and returns the target so calls can be chained.
	/// </summary>
	internal static unsafe Tools.tz* CopyPointer(Tools.tz* pointer, Tools.tz* other)
	{
		cyp(pointer, other);
		return pointer;
	}

	internal static unsafe bool IsSet(Tools.tz* pointer)
	{
		return *(int*)pointer != 0;
	}

	/// <summary>
	/// The stored word is the CSLMValue pointer itself, returned without a null check.
	/// </summary>
	internal static unsafe CSLMValue* GetValue(Tools.tz* pointer)
	{
		return *(CSLMValue**)pointer;
	}

	internal static unsafe bool NotEqual(std.tu.const_iterator* left, std.tu.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) != *(int*)((byte*)right + 4);
	}

	/// <summary>
	/// The slot points at the RefCountEx inside a CSLMRule, four bytes past the rule's start.
	/// Subtracting 4 recovers the rule.
	/// </summary>
	internal static unsafe CSLMRule* GetRule(Tools.ub* pointer)
	{
		Tools.RefCountEx* counter = *(Tools.RefCountEx**)pointer;
		// Null stays null instead of becoming an address four bytes below zero. Example: a counter
		// at 0x1004 gives a rule at 0x1000.
		return counter != null ? (CSLMRule*)((byte*)counter - 4) : null;
	}

	internal static unsafe bool NotEqual(std.co.const_iterator* left, std.co.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) != *(int*)((byte*)right + 4);
	}

	/// <summary>
	/// These allocator helpers return their first argument and read nothing from it or from the
	/// other argument.
	/// </summary>
	internal static unsafe std.hn* CopyAllocator(std.hn* allocator)
	{
		return allocator;
	}

	internal static unsafe std.ug* RebindAllocator(std.ug* allocator, std.pa* other)
	{
		return allocator;
	}

	internal static unsafe std.pa* CopyAllocator(std.pa* allocator)
	{
		return allocator;
	}

	internal static unsafe std.pa* AssignAllocator(std.pa* allocator, std.pa* other)
	{
		return allocator;
	}

	/// <summary>
	/// For mh nodes the key int sits at offset 12, just after the three 4-byte links.
	/// </summary>
	internal static unsafe int* NodeKey(std.mh._Node* node)
	{
		return (int*)((byte*)node + 12);
	}

	internal static unsafe std.co* ConstructTree(std.co* map, std.cu* compare, std.hn* allocator)
	{
		// The head node from daj becomes the empty tree's sentinel. Its nil byte at 17 is set to
		// 1, and its parent, left and right links all point back to itself. Until elements arrive,
		// Root and Rightmost both resolve to the head, and the count at offset 8 starts at 0.
		std.mh._Node* head = daj(map);
		*(std.mh._Node**)((byte*)map + 4) = head;
		*((sbyte*)head + 17) = 1;
		*(std.mh._Node**)((byte*)head + 4) = head;
		*(std.mh._Node**)head = head;
		*(std.mh._Node**)((byte*)head + 8) = head;
		*(int*)((byte*)map + 8) = 0;
		return map;
	}

	internal static unsafe std.co.iterator* End(std.co* map, std.co.iterator* result)
	{
		*(void**)((byte*)result + 4) = *(void**)((byte*)map + 4);
		*(std.co**)result = map;
		return result;
	}

	internal static unsafe std.mh._Node** Head(std.co* map)
	{
		return *(std.mh._Node***)((byte*)map + 4);
	}

	internal static unsafe std.uc* AssignAllocator(std.uc* allocator, std.uc* other)
	{
		return allocator;
	}

	internal static unsafe std.up._Node** Head(std.tu* map)
	{
		return *(std.up._Node***)((byte*)map + 4);
	}

	/// <summary>
	/// Unless the owner word holds 4294967294, the owner must be nonzero and the position at offset
	/// 4 must be greater than gfx of the owner; otherwise a fault is reported. The position then
	/// drops by one.
	/// </summary>
	internal static unsafe std.sz* Decrement(std.sz* iterator)
	{
		uint owner = *(uint*)iterator;
		// With the value 4294967294, both checks are skipped and the position is decremented
		// directly.
		if (owner != 4294967294u)
		{
			if (owner == 0u)
			{
				_invalid_parameter_noinfo();
			}
			// Example: if gfx returns 100 and the position is 101, the check passes and leaves
			// 100. A second Decrement then reports, because 100 is not greater than 100.
			if (*(uint*)((byte*)iterator + 4) <= (uint)gfx(*(int*)iterator))
			{
				_invalid_parameter_noinfo();
			}
		}
		*(int*)((byte*)iterator + 4) -= 1;
		return iterator;
	}

	internal static unsafe std.ci.cj* InitIterator(std.ci.cj* iterator)
	{
		*(int*)iterator = 0;
		*(int*)((byte*)iterator + 4) = 0;
		return iterator;
	}

	internal static unsafe std.uq._Node** Head(std.tv* map)
	{
		return *(std.uq._Node***)((byte*)map + 4);
	}

	/// <summary>
	/// Clears the owner, stores the node, reports a null map and then records the map as owner. The
	/// owner word is written even when the map is null.
	/// </summary>
	internal static unsafe std.tv.const_iterator* InitIterator(std.tv.const_iterator* iterator, std.uq._Node* node, std.tv* map)
	{
		*(int*)iterator = 0;
		*(std.uq._Node**)((byte*)iterator + 4) = node;
		// The node word is already stored before this check, so a null map still leaves it set.
		if (map == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.tv**)iterator = map;
		return iterator;
	}

	/// <summary>
	/// Hands stepping to czv and returns the same iterator for chaining.
	/// </summary>
	internal static unsafe std.tv.const_iterator* Increment(std.tv.const_iterator* iterator)
	{
		czv(iterator);
		return iterator;
	}

	internal static unsafe bool Equal(std.tv.const_iterator* left, std.tv.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) == *(int*)((byte*)right + 4);
	}

	internal static unsafe int* NodeKey(std.ur._Node* node)
	{
		return (int*)((byte*)node + 12);
	}

	/// <summary>
	/// Looks the key up with czy and wraps the returned node in an iterator owned by the map, using
	/// the same steps as InitIterator.
	/// </summary>
	internal static unsafe std.tx.const_iterator* Find(std.tx* map, std.tx.const_iterator* result, int* key)
	{
		// Whatever node czy returns is stored unchanged, including a head node that marks the end.
		std.ur._Node* node = czy(map, key);
		*(int*)result = 0;
		*(std.ur._Node**)((byte*)result + 4) = node;
		if (map == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.tx**)result = map;
		return result;
	}

	internal static unsafe std.ur._Node** Head(std.tx* map)
	{
		return *(std.ur._Node***)((byte*)map + 4);
	}

	internal static unsafe std.tx.const_iterator* InitIterator(std.tx.const_iterator* iterator, std.ur._Node* node, std.tx* map)
	{
		*(int*)iterator = 0;
		*(std.ur._Node**)((byte*)iterator + 4) = node;
		if (map == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.tx**)iterator = map;
		return iterator;
	}

	/// <summary>
	/// Reads the current node from offset 4 without checking the owner.
	/// </summary>
	internal static unsafe std.ur._Node* GetNode(std.tx.const_iterator* iterator)
	{
		return *(std.ur._Node**)((byte*)iterator + 4);
	}

	/// <summary>
	/// The inverse of IsSet: it is true only when the pointer word is zero.
	/// </summary>
	internal static unsafe bool IsEmpty(Tools.tz* pointer)
	{
		return *(int*)pointer == 0;
	}

	internal static unsafe std.tu.const_iterator* InitIterator(std.tu.const_iterator* iterator, std.up._Node* node, std.tu* map)
	{
		*(int*)iterator = 0;
		*(std.up._Node**)((byte*)iterator + 4) = node;
		if (map == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.tu**)iterator = map;
		return iterator;
	}

	internal static unsafe std.tu.const_iterator* Increment(std.tu.const_iterator* iterator)
	{
		daa(iterator);
		return iterator;
	}

	internal static unsafe bool Equal(std.tu.const_iterator* left, std.tu.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) == *(int*)((byte*)right + 4);
	}

	internal static unsafe std.co.const_iterator* InitIterator(std.co.const_iterator* iterator, std.mh._Node* node, std.co* map)
	{
		*(int*)iterator = 0;
		*(std.mh._Node**)((byte*)iterator + 4) = node;
		if (map == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.co**)iterator = map;
		return iterator;
	}

	internal static unsafe std.co.const_iterator* Increment(std.co.const_iterator* iterator)
	{
		dab(iterator);
		return iterator;
	}

	internal static unsafe bool Equal(std.co.const_iterator* left, std.co.const_iterator* right)
	{
		uint owner = *(uint*)left;
		if (owner == 0u || owner != *(uint*)right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((byte*)left + 4) == *(int*)((byte*)right + 4);
	}

	internal static unsafe std.us* InitPointer(std.us* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	internal static unsafe std.ut* InitPointer(std.ut* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	internal static unsafe std.uu* InitPointer(std.uu* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	internal static unsafe std.oc* InitPointer(std.oc* pointer)
	{
		*(int*)pointer = 0;
		return pointer;
	}

	internal static unsafe std.uv* Decrement(std.uv* iterator)
	{
		uint owner = *(uint*)iterator;
		if (owner != 4294967294u)
		{
			if (owner == 0u)
			{
				_invalid_parameter_noinfo();
			}
			if (*(uint*)((byte*)iterator + 4) <= (uint)gfx(*(int*)iterator))
			{
				_invalid_parameter_noinfo();
			}
		}
		*(int*)((byte*)iterator + 4) -= 1;
		return iterator;
	}

	internal static unsafe std.uw* RebindAllocator(std.uw* allocator, std.pa* other)
	{
		return allocator;
	}

	/// <summary>
	/// For mh nodes the nil flag is the byte at 17, after the color byte at 16. A nonzero value
	/// marks the head sentinel, which is where EraseSubtree stops.
	/// </summary>
	internal static unsafe sbyte* IsNil(std.mh._Node* node)
	{
		return (sbyte*)((byte*)node + 17);
	}

	internal static unsafe std.mh._Node** Left(std.mh._Node* node)
	{
		return (std.mh._Node**)node;
	}

	internal static unsafe std.mh._Node** Parent(std.mh._Node* node)
	{
		return (std.mh._Node**)((byte*)node + 4);
	}

	internal static unsafe std.mh._Node** Right(std.mh._Node* node)
	{
		return (std.mh._Node**)((byte*)node + 8);
	}

	/// <summary>
	/// Rightmost and Root reach through the head node's right link and parent link respectively.
	/// </summary>
	internal static unsafe std.mh._Node** Rightmost(std.co* map)
	{
		return (std.mh._Node**)(*(byte**)((byte*)map + 4) + 8);
	}

	/// <summary>
	/// The head's parent link holds the root. For an empty tree, ConstructTree makes that link
	/// point to the head itself.
	/// </summary>
	internal static unsafe std.mh._Node** Root(std.co* map)
	{
		return (std.mh._Node**)(*(byte**)((byte*)map + 4) + 4);
	}

	internal static unsafe std.ux* ConstructTreeBase(std.ux* tree, std.cu* compare, std.hn* allocator)
	{
		return tree;
	}

	internal static unsafe void Deallocate(std.mj* allocator, std.mh._Node* node, uint count)
	{
		delete(node);
	}

	internal static unsafe void Destroy(std.mk* allocator, std.mh._Node** link)
	{
	}

	internal static unsafe std.uh* AssignAllocator(std.uh* allocator, std.uh* other)
	{
		return allocator;
	}

	internal static unsafe std.up._Node** Left(std.up._Node* node)
	{
		return (std.up._Node**)node;
	}

	/// <summary>
	/// up nodes keep their value at offset 12 and their nil flag at offset 21.
	/// </summary>
	internal static unsafe std.ua* Value(std.up._Node* node)
	{
		return (std.ua*)((byte*)node + 12);
	}

	internal static unsafe std.uq._Node** Left(std.uq._Node* node)
	{
		return (std.uq._Node**)node;
	}

	/// <summary>
	/// uq nodes keep their value at offset 16 and their nil flag at offset 41.
	/// </summary>
	internal static unsafe std.tw* Value(std.uq._Node* node)
	{
		return (std.tw*)((byte*)node + 16);
	}

	internal static unsafe std.ur._Node** Left(std.ur._Node* node)
	{
		return (std.ur._Node**)node;
	}

	internal static unsafe std.ty* Value(std.ur._Node* node)
	{
		return (std.ty*)((byte*)node + 12);
	}

	/// <summary>
	/// The key is the first int of the pair. For ur nodes, PairKey of Value(node) and NodeKey(node)
	/// therefore address the same int at offset 12.
	/// </summary>
	internal static unsafe int* PairKey(std.ty* pair)
	{
		return (int*)pair;
	}

	internal static unsafe std.co.iterator* InitIterator(std.co.iterator* iterator, std.mh._Node* node, std.co* map)
	{
		*(int*)iterator = 0;
		*(std.mh._Node**)((byte*)iterator + 4) = node;
		if (map == null)
		{
			_invalid_parameter_noinfo();
		}
		*(std.co**)iterator = map;
		return iterator;
	}

	internal static unsafe std.ki* RebindAllocator(std.ki* allocator, std.pa* other)
	{
		return allocator;
	}

	/// <summary>
	/// The color byte at offset 16 sits right before the nil byte at offset 17.
	/// </summary>
	internal static unsafe sbyte* Color(std.mh._Node* node)
	{
		return (sbyte*)((byte*)node + 16);
	}

	/// <summary>
	/// Frees every non-nil node under root. It recurses into the right child, frees the node, then
	/// continues down the left child in the loop, so recursion depth grows only along right links.
	/// Example: for a root with only a left child, the right call sees the head and returns, the
	/// root is freed, and the loop repeats for the left child.
	/// </summary>
	internal static unsafe void EraseSubtree(std.co* map, std.mh._Node* root)
	{
		std.mh._Node* node = root;
		// The loop stops at a node whose byte at 17 is nonzero, so the head sentinel itself is
		// never deleted.
		while (*((sbyte*)node + 17) == 0)
		{
			EraseSubtree(map, *(std.mh._Node**)((byte*)node + 8));
			// The left link must be read before delete, because the node's memory is gone
			// afterwards.
			std.mh._Node* left = *(std.mh._Node**)node;
			delete(node);
			node = left;
		}
	}

	internal static unsafe std.vg* ConstructTreeBase(std.vg* tree, std.cu* compare, std.hn* allocator)
	{
		return tree;
	}

	internal static unsafe void Destroy(std.mj* allocator, std.mh._Node* node)
	{
	}

	/// <summary>
	/// up and ur nodes place their nil flag at offset 21.
	/// </summary>
	internal static unsafe sbyte* IsNil(std.up._Node* node)
	{
		return (sbyte*)((byte*)node + 21);
	}

	internal static unsafe std.up._Node** Parent(std.up._Node* node)
	{
		return (std.up._Node**)((byte*)node + 4);
	}

	internal static unsafe std.up._Node** Right(std.up._Node* node)
	{
		return (std.up._Node**)((byte*)node + 8);
	}

	/// <summary>
	/// uq nodes place their nil flag at offset 41, after their larger value block.
	/// </summary>
	internal static unsafe sbyte* IsNil(std.uq._Node* node)
	{
		return (sbyte*)((byte*)node + 41);
	}

	internal static unsafe std.uq._Node** Parent(std.uq._Node* node)
	{
		return (std.uq._Node**)((byte*)node + 4);
	}

	internal static unsafe std.uq._Node** Right(std.uq._Node* node)
	{
		return (std.uq._Node**)((byte*)node + 8);
	}

	internal static unsafe sbyte* IsNil(std.ur._Node* node)
	{
		return (sbyte*)((byte*)node + 21);
	}

	internal static unsafe std.ur._Node** Right(std.ur._Node* node)
	{
		return (std.ur._Node**)((byte*)node + 8);
	}

	internal static unsafe std.ur._Node** Root(std.tx* map)
	{
		return (std.ur._Node**)(*(byte**)((byte*)map + 4) + 4);
	}

	internal static unsafe std.mh._Node* GetNode(std.co.const_iterator* iterator)
	{
		return *(std.mh._Node**)((byte*)iterator + 4);
	}

	/// <summary>
	/// The mutable iterator has the same layout as the const iterator, so dab steps it through a
	/// cast.
	/// </summary>
	internal static unsafe std.co.iterator* Increment(std.co.iterator* iterator)
	{
		dab((std.co.const_iterator*)iterator);
		return iterator;
	}

	internal static unsafe std.mh* ConstructTreeBase(std.mh* tree, std.cu* compare, std.hn* allocator)
	{
		return tree;
	}

	internal static unsafe void Construct(std.mk* allocator, std.mh._Node** target, std.mh._Node** source)
	{
		if (target != null)
		{
			*target = *source;
		}
	}

	internal static unsafe std.ur._Node** Parent(std.ur._Node* node)
	{
		return (std.ur._Node**)((byte*)node + 4);
	}

	internal static unsafe std.vk* ConstructCompare(std.vk* compare, std.cu other)
	{
		return compare;
	}

	/// <summary>
	/// The log's stream lives at offset 8. The text is passed to cpy as a byte string.
	/// </summary>
	internal static unsafe std.dj* WriteLog(Tools.basiclog* log, a.bo* text)
	{
		// A null log yields a null stream rather than an address eight bytes past zero.
		std.dj* stream = log != null ? (std.dj*)((byte*)log + 8) : null;
		return cpy(stream, (sbyte*)text);
	}

	internal static unsafe std.dj* WriteLog(Tools.basiclog* log, a.av* text)
	{
		std.dj* stream = log != null ? (std.dj*)((byte*)log + 8) : null;
		return cpy(stream, (sbyte*)text);
	}

	internal static unsafe std.dj* WriteLog(Tools.basiclog* log, a.aj* text)
	{
		std.dj* stream = log != null ? (std.dj*)((byte*)log + 8) : null;
		return cpy(stream, (sbyte*)text);
	}

	internal static unsafe std.dj* WriteLog(Tools.basiclog* log, a.g* text)
	{
		std.dj* stream = log != null ? (std.dj*)((byte*)log + 8) : null;
		return cpy(stream, (sbyte*)text);
	}

	/// <summary>
	/// The RefCountEx sits at offset 0 of a CSLMValue, so the same address is the value with no
	/// adjustment. ToRule, by contrast, subtracts 4.
	/// </summary>
	internal static unsafe CSLMValue* ToValue(Tools.wa* pointer, Tools.RefCountEx* counter)
	{
		return (CSLMValue*)counter;
	}

	/// <summary>
	/// Keeps null as null and otherwise steps back four bytes to the start of the CSLMRule, as
	/// GetRule does.
	/// </summary>
	internal static unsafe CSLMRule* ToRule(Tools.wb* pointer, Tools.RefCountEx* counter)
	{
		return counter != null ? (CSLMRule*)((byte*)counter - 4) : null;
	}

	internal static unsafe std.pe* RebindAllocator(std.pe* allocator, std.pa* other)
	{
		return allocator;
	}

	internal static unsafe void Destroy(std.mh._Node** link)
	{
	}

	internal static unsafe std.oz* RebindAllocator(std.oz* allocator, std.pa* other)
	{
		return allocator;
	}

	internal static unsafe std.mk* RebindAllocator(std.mk* allocator, std.hn* other)
	{
		return allocator;
	}

	internal static unsafe void Destroy(std.mh._Node* node)
	{
	}

	internal static unsafe std.mj* RebindAllocator(std.mj* allocator, std.hn* other)
	{
		return allocator;
	}

	internal static unsafe void Construct(std.mh._Node** target, std.mh._Node** source)
	{
		if (target != null)
		{
			*target = *source;
		}
	}

	/// <summary>
	/// Returns counter without copying anything from other.
	/// </summary>
	internal static unsafe Tools.RefCountEx* Assign(Tools.RefCountEx* counter, Tools.RefCountEx* other)
	{
		return counter;
	}

	/// <summary>
	/// Hands the copy to ccc, viewing both attributes as Tools.ff.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* Assign(CINEMA.Attribute_ap* attribute, CINEMA.Attribute_ap* other)
	{
		ccc((Tools.ff*)attribute, (Tools.ff*)other);
		return attribute;
	}

	/// <summary>
	/// AttrInt keeps its int at offset 8. The AttrInt Assign overloads read and write that same
	/// slot.
	/// </summary>
	internal static unsafe int GetInt(CINEMA.AttrInt* attribute)
	{
		return *(int*)((byte*)attribute + 8);
	}

	/// <summary>
	/// AttrBool keeps its flag at offset 8, the same offset AttrInt uses for its int.
	/// </summary>
	internal static unsafe CINEMA.AttrBool* Assign(CINEMA.AttrBool* attribute, bool value)
	{
		*(bool*)((byte*)attribute + 8) = value;
		return attribute;
	}

	/// <summary>
	/// Vector data starts at offset 8 and is copied by ddf. A null other becomes a null source
	/// rather than an offset from null.
	/// </summary>
	internal static unsafe CINEMA.AttrVector* Assign(CINEMA.AttrVector* attribute, CINEMA.AttrVector* other)
	{
		std.fj* source = other != null ? (std.fj*)((byte*)other + 8) : null;
		ddf((std.fj*)((byte*)attribute + 8), source);
		return attribute;
	}

	internal static unsafe CINEMA.Attribute* Assign(CINEMA.Attribute* attribute, CINEMA.Attribute* other)
	{
		return attribute;
	}

	/// <summary>
	/// Writes value's int into the object that cpz returns for attribute, at offset 8. value is
	/// read directly, so it must be non-null.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* Assign(CINEMA.Attribute_ap* attribute, CINEMA.AttrInt* value)
	{
		*(int*)((byte*)cpz(attribute) + 8) = *(int*)((byte*)value + 8);
		return attribute;
	}

	internal static unsafe CINEMA.AttrInt* Assign(CINEMA.AttrInt* attribute, CINEMA.AttrInt* other)
	{
		*(int*)((byte*)attribute + 8) = *(int*)((byte*)other + 8);
		return attribute;
	}

	/// <summary>
	/// djj gives the AttrBool view of the attribute. The bool-assigning overload writes through the
	/// same view.
	/// </summary>
	internal static unsafe CINEMA.AttrBool* AsBool(CINEMA.Attribute_ap* attribute)
	{
		return djj(attribute);
	}

	/// <summary>
	/// Overwrites the bool at offset 8 of the view that djj returns.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* Assign(CINEMA.Attribute_ap* attribute, bool value)
	{
		*(bool*)((byte*)djj(attribute) + 8) = value;
		return attribute;
	}

	internal static unsafe CINEMA.AttrVector* AsVector(CINEMA.Attribute_ap* attribute)
	{
		return djk(attribute);
	}

	/// <summary>
	/// Gets the vector view through djk, as AsVector does, and copies value's data into it with
	/// ddf. A null value passes a null source.
	/// </summary>
	internal static unsafe CINEMA.Attribute_ap* Assign(CINEMA.Attribute_ap* attribute, CINEMA.AttrVector* value)
	{
		CINEMA.AttrVector* target = djk(attribute);
		std.fj* source = value != null ? (std.fj*)((byte*)value + 8) : null;
		ddf((std.fj*)((byte*)target + 8), source);
		return attribute;
	}
}
