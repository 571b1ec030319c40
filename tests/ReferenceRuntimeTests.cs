/*
 * Checks hand-managed memory through the heap's live block count: holders must balance every
 * reference count they add, teardowns must neither free nor allocate, and strings, sequences and
 * images must free just the blocks they own. Each test takes a baseline from Live(), builds blocks
 * with Native, and expects the count back at that baseline after deleting what it made. Mutex,
 * state machine, level range, character traits and property lookup are checked on blocks whose
 * offsets the tests set directly.
 */
using System;
using System.Threading;
using Xunit;

/// <summary>Object references, servant teardown, mutex, execution context, timed data and OCR activation.</summary>
public unsafe class ReferenceRuntimeTests
{
	private delegate void Op(byte* a, byte* p);

	private delegate void Un(byte* a);

	/// <summary>The live block count, once the library's statics stand.</summary>
	private static int Live()
	{
		// This makes the shared empty string's slot and string exist before the count is read, so
		// those two blocks belong to the baseline.
		_ = Native.EmptyString;
		return Module1.LiveBlocks;
	}

	/// <summary>A 4-byte holder of reference r.</summary>
	private static byte* Holder(int r)
	{
		// Only stores r and leaves its count alone, so the holder owns the single count NewRef
		// gave.
		byte* h = Native.Block(4);
		Native.SetField(h, 0, r);
		return h;
	}

	[Fact]
	public void ReferenceCopyRaisesAndDestroyDropsTheCount()
	{
		int live = Live();
		int r = Native.NewRef();
		byte* held = Holder(r);
		byte* copy = Native.Block(4);
		// ffu adds one count, making 2; the final baseline check passes only if ffv on held frees
		// r's block at zero.
		Module1.ffu((dw*)copy, (dw*)held);
		Assert.Equal((int)Module1.ffx((dw*)copy), r);
		Assert.Equal(2, Native.Count(r));
		Module1.ffv((dw*)copy);
		Assert.Equal(1, Native.Count(r));
		Module1.ffv((dw*)held);
		Module1.delete(copy);
		Module1.delete(held);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void EveryCopyBalancesWithItsDestroyAndCopiesNil()
	{
		(Op copy, Un destroy)[] pairs =
		{
			((a, p) => Module1.ffu((dw*)a, (dw*)p), a => Module1.ffv((dw*)a)),
			((a, p) => Module1.feq((gw*)a, (gw*)p), a => Module1.fer((gw*)a)),
			((a, p) => Module1.fes((gx*)a, (gx*)p), a => Module1.fet((gx*)a)),
			((a, p) => Module1.fga((iy*)a, (iy*)p), a => Module1.fgb((iy*)a)),
			((a, p) => Module1.fgy((dv*)a, (dv*)p), a => Module1.fgz((dv*)a)),
			((a, p) => Module1.CopyQt((qt*)a, (qt*)p), a => Module1.DestroyQt((qt*)a)),
			((a, p) => Module1.CopyQu((qu*)a, (qu*)p), a => Module1.DestroyQu((qu*)a)),
			((a, p) => Module1.CopyRs((rs*)a, (rs*)p), a => Module1.DestroyRs((rs*)a)),
			((a, p) => Module1.CopyPl((pl*)a, (pl*)p), a => Module1.DestroyPl((pl*)a)),
			((a, p) => NativeHandle.CopyHandle((NativeHandle*)a, (NativeHandle*)p), a => NativeHandle.ReleaseHandle((NativeHandle*)a)),
		};
		int live = Live();
		// Block returns zeroed memory, so this holder stays nil for the whole loop.
		byte* nil = Native.Block(4);
		// NewRef's count plus copies into a and b make 3; two destroys bring it to 1, and
		// destroying held frees r. A copy from nil must leave 0, and its destroy must touch no
		// count.
		foreach ((Op copy, Un destroy) in pairs)
		{
			int r = Native.NewRef();
			byte* held = Holder(r);
			byte* a = Native.Block(4);
			byte* b = Native.Block(4);
			copy(a, held);
			copy(b, a);
			Assert.Equal((r, r, 3), (Native.Field(a, 0), Native.Field(b, 0), Native.Count(r)));
			destroy(a);
			destroy(b);
			Assert.Equal(1, Native.Count(r));
			destroy(held);
			copy(a, nil);
			Assert.Equal(0, Native.Field(a, 0));
			destroy(a);
			Module1.delete(a);
			Module1.delete(b);
			Module1.delete(held);
		}
		Module1.delete(nil);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void AssignmentTakesTheNewReferenceReleasesTheOldAndSkipsItself()
	{
		(Un ctor, Op assign, Un destroy)[] kinds =
		{
			(a => Module1.ffu((dw*)a), (a, p) => Module1.ffw((dw*)a, (dw*)p), a => Module1.ffv((dw*)a)),
			(a => Module1.ggb((ni*)a), (a, p) => Module1.ggd((ni*)a, (ni*)p), a => Module1.ggc((ni*)a)),
			(a => Module1.dqd((nu*)a), (a, p) => Module1.dqf((nu*)a, (nu*)p), a => Module1.dqe((nu*)a)),
			(a => { }, (a, p) => Module1.AssignObjectReference((mg*)a, (mg*)p), a => Module1.release(*(int*)a)),
			(a => { }, (a, p) => Module1.AssignObjectReference((mh*)a, (mh*)p), a => Module1.release(*(int*)a)),
			(a => { }, (a, p) => Module1.AssignObjectReference((gw*)a, (gw*)p), a => Module1.fer((gw*)a)),
			(a => { }, (a, p) => Module1.AssignObjectReference((gx*)a, (gx*)p), a => Module1.fet((gx*)a)),
			(a => { }, (a, p) => Module1.AssignObjectReference((mi*)a, (mi*)p), a => Module1.release(*(int*)a)),
		};
		int live = Live();
		// Targets start nil, through ctor or because the zeroed block already holds 0. Assigning
		// h1 gives r1 a second count; assigning h2 takes a count on r2 and drops r1 back to 1.
		foreach ((Un ctor, Op assign, Un destroy) in kinds)
		{
			int r1 = Native.NewRef();
			int r2 = Native.NewRef();
			byte* h1 = Holder(r1);
			byte* h2 = Holder(r2);
			byte* target = Native.Block(4);
			ctor(target);

			assign(target, h1);
			Assert.Equal((r1, 2), (Native.Field(target, 0), Native.Count(r1)));
			assign(target, h2);
			Assert.Equal((r2, 1, 2), (Native.Field(target, 0), Native.Count(r1), Native.Count(r2)));

			// Self-assignment with the target's count alone left: nothing is released.
			destroy(h2);
			// An assignment that released the old count before taking the new one would bring r2
			// to 0 here and free it while target still names it.
			assign(target, target);
			Assert.Equal((r2, 1), (Native.Field(target, 0), Native.Count(r2)));

			// A second holder of the same reference: the counts stay as they are.
			byte* same = Native.Block(4);
			Native.SetField(same, 0, Module1._duplicate(r2));
			// The net change is zero: r2 stays at 2, one count for target and one for same.
			assign(target, same);
			Assert.Equal((r2, 2), (Native.Field(target, 0), Native.Count(r2)));

			// Assigning nil releases the held reference and leaves nil.
			Native.SetField(h2, 0, 0);
			assign(target, h2);
			Assert.Equal((0, 1), (Native.Field(target, 0), Native.Count(r2)));
			// target is nil, so its destroy touches nothing, and the destroys of same and h1 free
			// r2 and r1 at count 1.
			destroy(target);
			destroy(same);
			destroy(h1);
			Module1.delete(target);
			Module1.delete(same);
			Module1.delete(h1);
			Module1.delete(h2);
		}
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void ConsumerRefusesNilAndHoldsItsOwnDuplicate()
	{
		int live = Live();
		byte* consumer = Native.Block(8);
		var self = (RTC.CorbaConsumerBase*)consumer;
		int r1 = Native.NewRef();
		int r2 = Native.NewRef();

		Assert.False(Module1.CorbaConsumerSetObject(self, null));
		Assert.True(Module1.CorbaConsumerSetObject(self, (CORBA.Object*)r1));
		Assert.Equal((r1, 2), ((int)Module1.CorbaConsumerGetObject(self), Native.Count(r1)));
		Assert.False(Module1.CorbaConsumerSetObject(self, null));
		Assert.Equal((r1, 2), ((int)Module1.CorbaConsumerGetObject(self), Native.Count(r1)));

		// Setting the held object again keeps one count for the consumer.
		Module1.release(r1);
		// After the release the consumer's count is r1's only one, and setting r1 again leaves it
		// at 1.
		Assert.True(Module1.CorbaConsumerSetObject(self, (CORBA.Object*)r1));
		Assert.Equal((r1, 1), ((int)Module1.CorbaConsumerGetObject(self), Native.Count(r1)));

		Assert.True(Module1.CorbaConsumerSetObject(self, (CORBA.Object*)r2));
		Assert.Equal((r2, 2), ((int)Module1.CorbaConsumerGetObject(self), Native.Count(r2)));
		// The two live blocks are the consumer and r2: replacing r1 dropped its last count and
		// freed it.
		Assert.Equal(live + 2, Module1.LiveBlocks);

		Module1.CorbaConsumerReleaseObject(self);
		Assert.True(Module1.CorbaConsumerGetObject(self) == null);
		Assert.Equal(1, Native.Count(r2));
		Module1.CorbaConsumerReleaseObject(self);
		Module1.release(r2);
		Module1.delete(consumer);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void TakeoverHoldersKeepTheCallersCount()
	{
		int live = Live();

		// ffy takes the caller's count without adding one; ffz gives it back.
		int r = Native.NewRef();
		byte* rt = Native.Block(4);
		Module1.ffy((iw*)rt, (RTC._objref_RTObject*)r);
		Assert.Equal(1, Native.Count(r));
		Module1.ffz((iw*)rt);
		// The one extra live block is rt itself, so ffz's release freed r.
		Assert.Equal(live + 1, Module1.LiveBlocks);

		// NamingContext_var: assigning a raw pointer releases the old one and adopts the new one.
		byte* nc = Native.Block(4);
		Module1.fiv((kn*)nc);
		int r1 = Native.NewRef();
		int r2 = Native.NewRef();
		Module1.fix((kn*)nc, (CosNaming._objref_NamingContext*)r1);
		Module1.fix((kn*)nc, (CosNaming._objref_NamingContext*)r2);
		Assert.Equal((r2, 1), ((int)Module1.fiy((kn*)nc), Native.Count(r2)));
		// rt, nc and r2 are the live blocks: r1, replaced while it held a single count, was freed
		// by fix.
		Assert.Equal(live + 3, Module1.LiveBlocks);
		Module1.fiw((kn*)nc);

		// BindingIterator_out from a _var: the var's reference is released, the var left nil,
		// and the out holder names the var's slot.
		byte* bi = Native.Block(4);
		Module1.fip((km*)bi);
		Native.SetField(bi, 0, Native.NewRef());
		byte* @out = Native.Block(4);
		Module1.fit((dy*)@out, (km*)bi);
		Assert.Equal(((int)bi, 0), (Native.Field(@out, 0), Native.Field(bi, 0)));
		Module1.fiu((dy*)@out);
		Module1.fiq((km*)bi);

		// fjd releases both references of the ko holder and leaves nil in both slots.
		byte* ko = Native.Block(12);
		Native.SetField(ko, 4, Native.NewRef());
		Native.SetField(ko, 8, Native.NewRef());
		Module1.fjd((RTC.ko*)ko);
		Assert.Equal((0, 0), (Native.Field(ko, 4), Native.Field(ko, 8)));
		Assert.True(Module1.fjc((RTC.ko*)ko) == null);

		// The ORB_var's destructor releases the ORB.
		byte* orb = Holder(Native.NewRef());
		Module1.gmp((CORBA.ORB_var*)orb);

		foreach (IntPtr p in new[] { (IntPtr)rt, (IntPtr)nc, (IntPtr)bi, (IntPtr)@out, (IntPtr)ko, (IntPtr)orb })
		{
			Module1.delete((void*)p);
		}
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void ServantTeardownsRunOnBlocksOfTheirSize()
	{
		(uint size, Un teardown)[] servants =
		{
			(704, a => Module1.gog((RTC.CorbaPort*)a)),
			(60, a => Module1.goh((mSpreadSheetSVC_impl*)a)),
			(4208, a => Module1.goi((ExcelControl*)a)),
			(16, a => Module1.goz((RTC._impl_ComponentAction*)a)),
			(44, a => Module1.gpa((RTC._impl_LightweightRTObject*)a)),
			(16, a => Module1.gpb((SDOPackage._impl_SDOSystemElement*)a)),
			(44, a => Module1.gpc((SDOPackage._impl_SDO*)a)),
			(68, a => Module1.gpd((RTC._impl_RTObject*)a)),
			(16, a => Module1.gpe((RTC._impl_DataFlowComponentAction*)a)),
			(56, a => Module1.gpf((RTC._impl_DataFlowComponent*)a)),
			(84, a => Module1.gpg((OpenRTM._impl_DataFlowComponent*)a)),
			(52, a => Module1.gph((POA_RTC.ComponentAction*)a)),
			(64, a => Module1.gpi((POA_RTC.LightweightRTObject*)a)),
			(52, a => Module1.gpj((POA_SDOPackage.SDOSystemElement*)a)),
			(64, a => Module1.gpk((POA_SDOPackage.SDO*)a)),
		};
		foreach ((uint size, Un teardown) in servants)
		{
			byte* servant = Native.Block(size);
			// Each block has the byte size of its servant, so every field a teardown reaches lies
			// inside it; freeing or allocating anything would move LiveBlocks.
			int live = Module1.LiveBlocks;
			teardown(servant);
			Assert.Equal(live, Module1.LiveBlocks);
			// The teardown leaves the block itself to the caller.
			Module1.delete(servant);
		}
	}

	[Fact]
	public void SecondThreadWaitsForTheMutex()
	{
		byte* m = Holder(0x4D7458);
		IntPtr handle = (IntPtr)m;
		// The main thread takes the lock first, so the second thread's lock call has to wait.
		Module1.MutexLock((coil.Mutex*)m);
		using var entered = new ManualResetEventSlim();
		var second = new Thread(() =>
		{
			Module1.MutexLock((coil.Mutex*)handle);
			entered.Set();
			// ReleaseMutex returns 0 and changes nothing on a thread that does not own the lock,
			// so the second thread gives up its own lock.
			Module1.MutexUnlock((coil.Mutex*)handle);
		});
		second.Start();
		// 300 ms without the event shows the second thread is still waiting.
		Assert.False(entered.Wait(300));
		Module1.MutexUnlock((coil.Mutex*)m);
		Assert.True(entered.Wait(10000));
		second.Join();
		Module1.MutexDestroy((coil.Mutex*)m);
		Module1.delete(m);
	}

	[Fact]
	public void WorkerMakesThePendingStateCurrent()
	{
		// DFPBase: the state machine at +8 keeps its listener at +8, current state at +16 and
		// pending state at +20 of itself.
		byte* dfp = Native.Block(32);
		var self = (RTC.PeriodicExecutionContext.DFPBase*)dfp;
		Module1.StateMachineSetListener((RTC_Utils.rt*)(dfp + 8), self);
		// With the state machine at +8, its current state at +16 is dfp+24 and its pending state
		// at +20 is dfp+28.
		Native.SetField(dfp, 24, (int)RTC.LifeCycleState.INACTIVE_STATE);
		Native.SetField(dfp, 28, (int)RTC.LifeCycleState.ACTIVE_STATE);
		Assert.Equal(RTC.LifeCycleState.INACTIVE_STATE, Module1.DfpBaseGetState(self));
		Module1.DfpBaseWorker(self);
		Assert.Equal(RTC.LifeCycleState.ACTIVE_STATE, Module1.DfpBaseGetState(self));
		// dfp+16 is the state machine's listener slot, 8 + 8, which StateMachineSetListener set to
		// self.
		Assert.Equal((int)dfp, Native.Field(dfp, 16));

		byte* iz = Native.Block(12);
		Module1.fge((RTC_Utils.iz*)iz, self);
		Assert.Equal((int)dfp, Native.Field(iz, 8));
		Module1.delete(iz);
		Module1.delete(dfp);
	}

	[Fact]
	public void LevelRangeIncludesBothBounds()
	{
		byte* logger = Native.Block(24);
		// The bounds are 2 at +12 and 5 at +20; levels 2, 3 and 5 fall inside and 1 and 6 fall
		// outside, so both bounds count as in range.
		Native.SetField(logger, 12, 2);
		Native.SetField(logger, 20, 5);
		var self = (coil.rj*)logger;
		Assert.Equal((false, true, true, true, false), (Module1.IsLevelInRange(self, 1), Module1.IsLevelInRange(self, 2),
			Module1.IsLevelInRange(self, 3), Module1.IsLevelInRange(self, 5), Module1.IsLevelInRange(self, 6)));
		Module1.delete(logger);
	}

	[Fact]
	public void CharTraitsMapEndOfFileAndReadCharsUnsigned()
	{
		int eof = Module1.gln();
		int a = 65;
		int b = 65;
		sbyte high = -1;
		Assert.Equal(-1, Module1.InvalidValue());
		// gmt maps the end-of-file value from gln to 0 and leaves an ordinary character, 65, as it
		// is.
		Assert.Equal((0, 65), (Module1.gmt(&eof), Module1.gmt(&a)));
		Assert.True(Module1.AreEqual(&a, &b) && Module1.glm(&a, &b));
		Assert.False(Module1.AreEqual(&a, &eof));
		// gms reads the byte -1 as unsigned, giving 255.
		Assert.Equal(255, Module1.gms(&high));
	}

	[Fact]
	public void ConfigurationSetLookupMatchesWholeNames()
	{
		int live = Live();
		// coil::Properties stand-in: name at +0, child node pointers from +4 to +8.
		byte* root = Native.Block(12);
		byte* children = Native.Block(8);
		byte* first = Native.Block(12);
		byte* second = Native.Block(12);
		Native.SetField(first, 0, (int)Native.Text("default"));
		Native.SetField(second, 0, (int)Native.Text("mode1"));
		Native.SetField(children, 0, (int)first);
		Native.SetField(children, 4, (int)second);
		Native.SetField(root, 4, (int)children);
		// The range end is children + 8, which covers two 4-byte node pointers, first and second.
		Native.SetField(root, 8, (int)children + 8);
		byte* admin = Holder((int)root);
		var self = (RTC.ConfigAdmin*)admin;
		sbyte* found = Native.Text("mode1");
		sbyte* prefix = Native.Text("mode");
		sbyte* longer = Native.Text("mode10");
		// A name matches only when both strings end at the same place: "mode" ends where "mode1"
		// still has '1', and "mode10" goes on past the stored name's end.
		Assert.Equal((true, false, false), (Module1.gmz(self, found), Module1.gmz(self, prefix), Module1.gmz(self, longer)));
		foreach (int p in new[] { Native.Field(first, 0), Native.Field(second, 0), (int)root, (int)children, (int)first, (int)second, (int)admin, (int)found, (int)prefix, (int)longer })
		{
			Module1.delete((void*)p);
		}
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void TimeMeasureDestroyFreesItsRecordStorage()
	{
		int live = Live();
		byte* tm = Native.Block(12);
		// A zeroed record store is empty, so destroying it frees nothing.
		Module1.TimeMeasureDestroy((coil.TimeMeasure*)tm);
		byte* records = Native.Block(16);
		Native.SetField(tm, 0, (int)records);
		// The begin, end and capacity pointers at +0, +4 and +8 mark 8 used bytes of a 16-byte
		// block.
		Native.SetField(tm, 4, (int)records + 8);
		Native.SetField(tm, 8, (int)records + 16);
		Module1.TimeMeasureDestroy((coil.TimeMeasure*)tm);
		// The block is freed and all three pointers cleared, leaving tm as the only live block.
		Assert.Equal((0, 0, 0, live + 1), (Native.Field(tm, 0), Native.Field(tm, 4), Native.Field(tm, 8), Module1.LiveBlocks));
		Module1.TimeMeasureDestroy((coil.TimeMeasure*)tm);
		Module1.delete(tm);
	}

	[Fact]
	public void TimedStringKeepsTheSharedEmptyString()
	{
		int live = Live();
		byte* ts = Native.Block(12);
		var self = (RTC.TimedString*)ts;
		Module1.TimedStringConstruct(self);
		// Construction points the slot at +8 to the shared empty string and allocates no new
		// block.
		Assert.Equal(Native.EmptyString, Native.Field(ts, 8));
		Module1.TimedStringDestroy(self);
		Module1.TimedStringDestroy(self);
		// Two destroys free nothing: ts is the only block above the baseline, and the shared
		// string still holds its NUL.
		Assert.Equal(live + 1, Module1.LiveBlocks);
		Assert.Equal(0, *(sbyte*)Native.EmptyString);

		Native.SetField(ts, 8, (int)Native.Text("reading"));
		Module1.TimedStringDestroy(self);
		// A string of its own is freed by the destroy.
		Assert.Equal(live + 1, Module1.LiveBlocks);
		Module1.delete(ts);
	}

	[Fact]
	public void TimedStringSeqFreesOnlyAnOwnedBuffer()
	{
		int live = Live();
		byte* seq = Native.Block(24);
		var self = (RTC.TimedStringSeq*)seq;
		Module1.TimedStringSeqConstruct(self);
		// Fields at +8 and +12 are 0, the flag byte at +16 is 1 and the buffer pointer at +20 is
		// null; clearing the flag further down stops the buffer from being freed.
		Assert.Equal((0, 0, 1, 0), (Native.Field(seq, 8), Native.Field(seq, 12), (int)seq[16], Native.Field(seq, 20)));

		// A string buffer: magic and count in the 8-byte header, then one slot a string.
		byte* owned = Native.Block(16);
		Native.SetField(owned, 0, 0x53515354);
		Native.SetField(owned, 4, 2);
		Native.SetField(owned, 8, (int)Native.Text("one"));
		Native.SetField(owned, 12, Native.EmptyString);
		// The sequence's pointer names the first slot, 8 bytes past the header.
		Native.SetField(seq, 20, (int)owned + 8);
		Module1.TimedStringSeqFreeBuffer(self);
		// The text "one" and the buffer block are freed and the pointer cleared, leaving seq live,
		// while the shared empty string in the second slot stays allocated.
		Assert.Equal((0, live + 1), (Native.Field(seq, 20), Module1.LiveBlocks));
		Assert.Equal(0, *(sbyte*)Native.EmptyString);
		Module1.TimedStringSeqFreeBuffer(self);

		byte* borrowed = Native.Block(16);
		Native.SetField(borrowed, 0, 0x53515354);
		Native.SetField(borrowed, 4, 2);
		Native.SetField(seq, 20, (int)borrowed + 8);
		seq[16] = 0;
		Module1.TimedStringSeqFreeBuffer(self);
		// With the flag 0 the pointer is cleared but nothing is freed, so seq and borrowed are
		// both still live.
		Assert.Equal((0, live + 2), (Native.Field(seq, 20), Module1.LiveBlocks));
		Module1.delete(borrowed);
		Module1.delete(seq);
		Assert.Equal(live, Module1.LiveBlocks);
	}

	[Fact]
	public void OcrActivationClearsAndDeactivationReleasesTheImage()
	{
		int live = Live();
		byte* ocr = Native.Block(7292);
		var self = (OCR*)ocr;
		// The image slot is the last 4 bytes of the block, and activation sets it back to 0
		// whatever it held.
		Native.SetField(ocr, 7288, 0x1234);
		Assert.Equal(RTC.ReturnCode_t.RTC_OK, Module1.OcrOnActivated(self, 0));
		Assert.Equal(0, Native.Field(ocr, 7288));

		Native.SetField(ocr, 7288, (int)Native.Block(64));
		Assert.Equal(RTC.ReturnCode_t.RTC_OK, Module1.OcrOnDeactivated(self, 0));
		// Deactivation frees the image block and clears the slot, leaving ocr as the only live
		// block.
		Assert.Equal((0, live + 1), (Native.Field(ocr, 7288), Module1.LiveBlocks));
		// Deactivating again with an empty slot still returns RTC_OK.
		Assert.Equal(RTC.ReturnCode_t.RTC_OK, Module1.OcrOnDeactivated(self, 0));
		Module1.delete(ocr);
		Assert.Equal(live, Module1.LiveBlocks);
	}
}
