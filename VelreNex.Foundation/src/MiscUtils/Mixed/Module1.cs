/*
 * Static helpers that connect native units objects to managed code, plus the module's load and
 * unload bookkeeping. Each handle helper treats a handle as one 8-byte slot holding an object
 * address: getters read the slot, null constructors zero it, item constructors store an address
 * and then call aero, and assignments pass the source's address to aetf. Sequence helpers cast
 * quantity, token and unit sequences to TCollection_BaseSequence and forward to shared aev*
 * routines, sometimes after a call specific to the sequence type. Startup state lives in static
 * fields: a GCHandle-based lock whose target string is the current failure message, a load counter
 * onz changed through Interlocked calls, and a reference count oqi on a shared lock object. aeqo
 * increments onz before running aeqg, and both its failure path and the unload handler aeqk
 * decrement onz and call aeqj when it reaches zero.
 */
using System;

   internal partial class Module1
   {

      /// <summary>
      /// Reads the first 8 bytes of the handle as a native address and returns it as an object
      /// pointer. A handle zeroed by a null constructor yields a null pointer. No other helper is
      /// called, so nothing else about the handle changes.
      /// </summary>
      internal static unsafe Units_NoSuchUnit* aeci(Handle_Units_NoSuchUnit* f)
      {
         Units_NoSuchUnit* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_NoSuchUnit*)address;
         return ecx;
      }
      /// <summary>
      /// Passes the handle, viewed as a Handle_Standard_Transient, to aerp. aeha uses the same
      /// shape for unit handles.
      /// </summary>
      internal static unsafe void aecm(Handle_Units_NoSuchUnit* f)
      {
         aerp((Handle_Standard_Transient*)f);
      }
      /// <summary>
      /// Null constructor: zeroes the handle's 8-byte slot and returns the same pointer so the call
      /// can be chained. Unlike the item-constructor overload, it makes no call to aero.
      /// </summary>
      internal static unsafe Handle_Units_Quantity* adwi(Handle_Units_Quantity* f)
      {
         *(long*)f = 0L;
         return f;
      }
      /// <summary>
      /// Assignment from another handle: the address stored in aHandle is read first and passed
      /// with f to aetf, so f is not written here directly. Returning f lets assignments chain.
      /// </summary>
      internal static unsafe Handle_Units_Quantity* aecx(Handle_Units_Quantity* f, Handle_Units_Quantity* aHandle)
      {
         Handle_Units_Quantity* ecx;
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)aHandle);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
         ecx = f;
         return ecx;
      }
      /// <summary>
      /// Allocates theSize bytes through aerq. aecz is the matching release, forwarding to aerr.
      /// The other allocate and free pairs below follow the same pattern.
      /// </summary>
      internal static unsafe void* aecy(ulong theSize)
      {
         void* ecx;
         ecx = aerq(theSize);
         return ecx;
      }
      internal static unsafe void aecz(void* theAddress)
      {
         aerr(theAddress);
      }
      /// <summary>
      /// Index is passed unchanged to aidp, which supplies the returned handle pointer.
      /// </summary>
      internal static unsafe Handle_Units_Quantity* aeda(Units_QtsSequence* f, int Index)
      {
         Handle_Units_Quantity* ecx;
         ecx = aidp(f, Index);
         return ecx;
      }
      /// <summary>
      /// Constructs an empty quantity sequence by running aevm on its base part and returning f.
      /// </summary>
      internal static unsafe Units_QtsSequence* adwk(Units_QtsSequence* f)
      {
         aevm((TCollection_BaseSequence*)f);
         return f;
      }
      /// <summary>
      /// Compares the first 8 bytes of both sequences. When they match, for example when f and S
      /// are the same sequence, aiaz runs on the pair before the base routine aevn.
      /// </summary>
      internal static unsafe void aedb(Units_QtsSequence* f, Units_QtsSequence* S)
      {
         if (*(long*)f == *(long*)S)
         {
            aiaz(f, S);
         }
         aevn((TCollection_BaseSequence*)f, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// Same guard as aedb, but the base routine called afterwards is aevo.
      /// </summary>
      internal static unsafe void aedc(Units_QtsSequence* f, Units_QtsSequence* S)
      {
         if (*(long*)f == *(long*)S)
         {
            aiaz(f, S);
         }
         aevo((TCollection_BaseSequence*)f, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// Shifts the index down by one before delegating to the handle overload of aede: Index 1
      /// becomes 0, Index 5 becomes 4.
      /// </summary>
      internal static unsafe void aedd(Units_QtsSequence* f, int Index, Handle_Units_Quantity* T)
      {
         aede(f, Index - 1, T);
      }
      /// <summary>
      /// The same one-down shift, applied when a whole sequence S goes to aevp. aede below calls
      /// aevp with the index unchanged.
      /// </summary>
      internal static unsafe void aedd(Units_QtsSequence* f, int Index, Units_QtsSequence* S)
      {
         aevp((TCollection_BaseSequence*)f, Index - 1, (TCollection_BaseSequence*)S);
      }
      internal static unsafe void aede(Units_QtsSequence* f, int Index, Units_QtsSequence* S)
      {
         aevp((TCollection_BaseSequence*)f, Index, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// aidk runs on Sub first; only then are f, Index and Sub passed to aevq. aedq applies the
      /// same aidk call to a single sequence.
      /// </summary>
      internal static unsafe void aedf(Units_QtsSequence* f, int Index, Units_QtsSequence* Sub)
      {
         aidk(Sub);
         aevq((TCollection_BaseSequence*)f, Index, (TCollection_BaseSequence*)Sub);
      }
      internal static unsafe void aedq(Units_QtsSequence* f)
      {
         aidk(f);
      }
      /// <summary>
      /// Null constructor for a quantities-sequence handle: zero slot, no aero call.
      /// </summary>
      internal static unsafe Handle_Units_QuantitiesSequence* adwh(Handle_Units_QuantitiesSequence* f)
      {
         *(long*)f = 0L;
         return f;
      }
      /// <summary>
      /// Item constructor: stores anItem's address in the slot before calling aero, so aero sees
      /// the filled handle. A null anItem stores zero.
      /// </summary>
      internal static unsafe Handle_Units_QuantitiesSequence* adwh(Handle_Units_QuantitiesSequence* f, Units_QuantitiesSequence* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      /// <summary>
      /// Assignment goes through aetf with the raw address read from aHandle, as in aecx.
      /// </summary>
      internal static unsafe Handle_Units_QuantitiesSequence* aedr(Handle_Units_QuantitiesSequence* f, Handle_Units_QuantitiesSequence* aHandle)
      {
         Handle_Units_QuantitiesSequence* ecx;
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)aHandle);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
         ecx = f;
         return ecx;
      }
      /// <summary>
      /// Plain read of the slot as a sequence pointer. It is null for a handle built by the null
      /// constructor.
      /// </summary>
      internal static unsafe Units_QuantitiesSequence* aeds(Handle_Units_QuantitiesSequence* f)
      {
         Units_QuantitiesSequence* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_QuantitiesSequence*)address;
         return ecx;
      }
      internal static unsafe Handle_Units_Quantity* adwi(Handle_Units_Quantity* f, Units_Quantity* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_Quantity* aeek(Handle_Units_Quantity* f)
      {
         Units_Quantity* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_Quantity*)address;
         return ecx;
      }
      internal static unsafe Handle_Units_UnitsSequence* adwm(Handle_Units_UnitsSequence* f)
      {
         *(long*)f = 0L;
         return f;
      }
      /// <summary>
      /// Same aetf-based assignment, for unit-sequence handles.
      /// </summary>
      internal static unsafe Handle_Units_UnitsSequence* aeel(Handle_Units_UnitsSequence* f, Handle_Units_UnitsSequence* aHandle)
      {
         Handle_Units_UnitsSequence* ecx;
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)aHandle);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
         ecx = f;
         return ecx;
      }
      /// <summary>
      /// Zeroes a token-sequence handle. Its item overload further down stores an address and calls
      /// aero.
      /// </summary>
      internal static unsafe Handle_Units_TokensSequence* adws(Handle_Units_TokensSequence* f)
      {
         *(long*)f = 0L;
         return f;
      }
      internal static unsafe Handle_Units_TokensSequence* aefc(Handle_Units_TokensSequence* f, Handle_Units_TokensSequence* aHandle)
      {
         Handle_Units_TokensSequence* ecx;
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)aHandle);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
         ecx = f;
         return ecx;
      }
      internal static unsafe Handle_Units_Lexicon* adww(Handle_Units_Lexicon* f)
      {
         *(long*)f = 0L;
         return f;
      }
      internal static unsafe Handle_Units_Lexicon* aefd(Handle_Units_Lexicon* f, Handle_Units_Lexicon* aHandle)
      {
         Handle_Units_Lexicon* ecx;
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)aHandle);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
         ecx = f;
         return ecx;
      }
      internal static unsafe void* aefe(ulong theSize)
      {
         void* ecx;
         ecx = aerq(theSize);
         return ecx;
      }
      /// <summary>
      /// f is cast to a handle, so aetf acts on the first 8 bytes of the sentence object, with the
      /// address read from asequenceoftokens as the new value.
      /// </summary>
      internal static unsafe void aknc(Units_Sentence* f, Handle_Units_TokensSequence* asequenceoftokens)
      {
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)asequenceoftokens);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
      }
      internal static unsafe Handle_Units_SequenceNodeOfQtsSequence* adwj(Handle_Units_SequenceNodeOfQtsSequence* f, Units_SequenceNodeOfQtsSequence* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      /// <summary>
      /// Returns the node address held by the handle without any call.
      /// </summary>
      internal static unsafe Units_SequenceNodeOfQtsSequence* aefs(Handle_Units_SequenceNodeOfQtsSequence* f)
      {
         Units_SequenceNodeOfQtsSequence* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_SequenceNodeOfQtsSequence*)address;
         return ecx;
      }
      internal static unsafe Handle_Units_SequenceNodeOfTksSequence* adwu(Handle_Units_SequenceNodeOfTksSequence* f, Units_SequenceNodeOfTksSequence* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_SequenceNodeOfTksSequence* aegh(Handle_Units_SequenceNodeOfTksSequence* f)
      {
         Units_SequenceNodeOfTksSequence* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_SequenceNodeOfTksSequence*)address;
         return ecx;
      }
      internal static unsafe Handle_Units_Unit* adwn(Handle_Units_Unit* f)
      {
         *(long*)f = 0L;
         return f;
      }
      /// <summary>
      /// Assignment for unit handles, reading aHandle's address before handing it to aetf together
      /// with f.
      /// </summary>
      internal static unsafe Handle_Units_Unit* aegw(Handle_Units_Unit* f, Handle_Units_Unit* aHandle)
      {
         Handle_Units_Unit* ecx;
         Standard_Transient* standard_Transient;
         standard_Transient = (Standard_Transient*)(*(long*)aHandle);
         aetf((Handle_Standard_Transient*)f, standard_Transient);
         ecx = f;
         return ecx;
      }
      /// <summary>
      /// Item constructor for unit-sequence nodes: write the address, then aero.
      /// </summary>
      internal static unsafe Handle_Units_SequenceNodeOfUtsSequence* adwo(Handle_Units_SequenceNodeOfUtsSequence* f, Units_SequenceNodeOfUtsSequence* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_SequenceNodeOfUtsSequence* aegx(Handle_Units_SequenceNodeOfUtsSequence* f)
      {
         Units_SequenceNodeOfUtsSequence* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_SequenceNodeOfUtsSequence*)address;
         return ecx;
      }
      internal static unsafe void aeha(Handle_Units_Unit* f)
      {
         aerp((Handle_Standard_Transient*)f);
      }
      internal static unsafe Handle_Units_Token* adwt(Handle_Units_Token* f, Units_Token* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      // Note: This function is a handle copy constructor.
      [System.Runtime.CompilerServices.SpecialName]
      internal static unsafe Handle_Units_ShiftedToken* aehp(Handle_Units_ShiftedToken* f, Handle_Units_ShiftedToken* aHandle)
      {
         *(long*)f = *(long*)aHandle;
         // Copy construction writes aHandle's raw address straight into f without reading f's old
         // contents, as for a slot being built, and then calls aero on f. This differs from the
         // assignment helpers, which go through aetf.
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Handle_Units_ShiftedToken* aehp(Handle_Units_ShiftedToken* f, Units_ShiftedToken* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_ShiftedToken* aehq(Handle_Units_ShiftedToken* f)
      {
         Units_ShiftedToken* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_ShiftedToken*)address;
         return ecx;
      }
      internal static unsafe Handle_Units_Unit* adwn(Handle_Units_Unit* f, Units_Unit* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      // Note: This function is a handle copy constructor.
      [System.Runtime.CompilerServices.SpecialName]
      internal static unsafe Handle_Units_ShiftedUnit* aeif(Handle_Units_ShiftedUnit* f, Handle_Units_ShiftedUnit* aHandle)
      {
         *(long*)f = *(long*)aHandle;
         // Same copy-construct pattern as aehp, for shifted-unit handles.
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Handle_Units_ShiftedUnit* aeif(Handle_Units_ShiftedUnit* f, Units_ShiftedUnit* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_ShiftedUnit* aeig(Handle_Units_ShiftedUnit* f)
      {
         Units_ShiftedUnit* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_ShiftedUnit*)address;
         return ecx;
      }
      /// <summary>
      /// The shifted unit is passed to aeik viewed as a Units_Unit, so aeik works through the
      /// plain-unit layout.
      /// </summary>
      internal static unsafe void aeil(Units_ShiftedUnit* f)
      {
         aeik((Units_Unit*)f);
      }
      internal static unsafe void* aeix(ulong theSize)
      {
         void* ecx;
         ecx = aerq(theSize);
         return ecx;
      }
      internal static unsafe void aeiy(void* theAddress)
      {
         aerr(theAddress);
      }
      /// <summary>
      /// Index is passed unchanged to aieq for the token handle at that position.
      /// </summary>
      internal static unsafe Handle_Units_Token* aeiz(Units_TksSequence* f, int Index)
      {
         Handle_Units_Token* ecx;
         ecx = aieq(f, Index);
         return ecx;
      }
      internal static unsafe Units_TksSequence* adwv(Units_TksSequence* f)
      {
         aevm((TCollection_BaseSequence*)f);
         return f;
      }
      /// <summary>
      /// Token-sequence counterpart of aedb: matching leading words trigger aibb before aevn.
      /// </summary>
      internal static unsafe void aeja(Units_TksSequence* f, Units_TksSequence* S)
      {
         if (*(long*)f == *(long*)S)
         {
            aibb(f, S);
         }
         aevn((TCollection_BaseSequence*)f, (TCollection_BaseSequence*)S);
      }
      internal static unsafe void aejb(Units_TksSequence* f, Units_TksSequence* S)
      {
         if (*(long*)f == *(long*)S)
         {
            aibb(f, S);
         }
         aevo((TCollection_BaseSequence*)f, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// Index 1 reaches aejd as 0, and Index 3 as 2.
      /// </summary>
      internal static unsafe void aejc(Units_TksSequence* f, int Index, Handle_Units_Token* T)
      {
         aejd(f, Index - 1, T);
      }
      internal static unsafe void aejc(Units_TksSequence* f, int Index, Units_TksSequence* S)
      {
         aevp((TCollection_BaseSequence*)f, Index - 1, (TCollection_BaseSequence*)S);
      }
      internal static unsafe void aejd(Units_TksSequence* f, int Index, Units_TksSequence* S)
      {
         aevp((TCollection_BaseSequence*)f, Index, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// aiel is applied to Sub before f, Index and Sub go to aevq.
      /// </summary>
      internal static unsafe void aeje(Units_TksSequence* f, int Index, Units_TksSequence* Sub)
      {
         aiel(Sub);
         aevq((TCollection_BaseSequence*)f, Index, (TCollection_BaseSequence*)Sub);
      }
      /// <summary>
      /// Forwards the sbyte string pointer to afej for the ASCII string at f.
      /// </summary>
      internal static unsafe void qnu(TCollection_AsciiString* f, sbyte* fromwhere)
      {
         afej(f, fromwhere);
      }
      internal static unsafe void aekh(Units_TksSequence* f)
      {
         aiel(f);
      }
      internal static unsafe Handle_Units_TokensSequence* adws(Handle_Units_TokensSequence* f, Units_TokensSequence* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      /// <summary>
      /// Reads the unit address from the handle slot without any call.
      /// </summary>
      internal static unsafe Units_Unit* aeky(Handle_Units_Unit* f)
      {
         Units_Unit* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_Unit*)address;
         return ecx;
      }
      /// <summary>
      /// Item constructor for dictionary handles: store the address, then aero.
      /// </summary>
      internal static unsafe Handle_Units_UnitsDictionary* adwl(Handle_Units_UnitsDictionary* f, Units_UnitsDictionary* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_UnitsDictionary* aeln(Handle_Units_UnitsDictionary* f)
      {
         Units_UnitsDictionary* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_UnitsDictionary*)address;
         return ecx;
      }
      internal static unsafe void* aemd(ulong theSize)
      {
         void* ecx;
         ecx = aerq(theSize);
         return ecx;
      }
      internal static unsafe void aeme(void* theAddress)
      {
         aerr(theAddress);
      }
      /// <summary>
      /// f and A_0 are treated as handles: the 8-byte word at the start of A_0 is copied into f,
      /// then aero runs on f.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal static unsafe Units_UnitSentence* aemf(Units_UnitSentence* f, Units_UnitSentence* A_0)
      {
         *(long*)f = *(long*)A_0;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      /// <summary>
      /// Copy construction for lexicon handles, same order as aehp: copy the raw word, then aero.
      /// </summary>
      [System.Runtime.CompilerServices.SpecialName]
      internal static unsafe Handle_Units_UnitsLexicon* aemq(Handle_Units_UnitsLexicon* f, Handle_Units_UnitsLexicon* aHandle)
      {
         *(long*)f = *(long*)aHandle;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Handle_Units_UnitsLexicon* aemq(Handle_Units_UnitsLexicon* f, Units_UnitsLexicon* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_UnitsLexicon* aemr(Handle_Units_UnitsLexicon* f)
      {
         Units_UnitsLexicon* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_UnitsLexicon*)address;
         return ecx;
      }
      internal static unsafe Handle_Units_UnitsSequence* adwm(Handle_Units_UnitsSequence* f, Units_UnitsSequence* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      /// <summary>
      /// Returns the address in the slot as a unit-sequence pointer.
      /// </summary>
      internal static unsafe Units_UnitsSequence* aeng(Handle_Units_UnitsSequence* f)
      {
         Units_UnitsSequence* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_UnitsSequence*)address;
         return ecx;
      }
      /// <summary>
      /// aigh is applied directly to the unit sequence.
      /// </summary>
      internal static unsafe void aenh(Units_UtsSequence* f)
      {
         aigh(f);
      }
      internal static unsafe Units_UtsSequence* adwp(Units_UtsSequence* f)
      {
         aevm((TCollection_BaseSequence*)f);
         return f;
      }
      /// <summary>
      /// Stores the units-system address and calls aero on the filled handle.
      /// </summary>
      internal static unsafe Handle_Units_UnitsSystem* adwq(Handle_Units_UnitsSystem* f, Units_UnitsSystem* anItem)
      {
         *(long*)f = (long)anItem;
         aero((Handle_Standard_Transient*)f);
         return f;
      }
      internal static unsafe Units_UnitsSystem* aenz(Handle_Units_UnitsSystem* f)
      {
         Units_UnitsSystem* ecx;
         long address;
         address = *(long*)f;
         ecx = (Units_UnitsSystem*)address;
         return ecx;
      }
      internal static unsafe void* aeon(ulong theSize)
      {
         void* ecx;
         ecx = aerq(theSize);
         return ecx;
      }
      internal static unsafe void aeoo(void* theAddress)
      {
         aerr(theAddress);
      }
      /// <summary>
      /// Index is passed unchanged to aigy.
      /// </summary>
      internal static unsafe Handle_Units_Unit* aeop(Units_UtsSequence* f, int Index)
      {
         Handle_Units_Unit* ecx;
         ecx = aigy(f, Index);
         return ecx;
      }
      /// <summary>
      /// Unit-sequence counterpart of aedb, with aiba as the pre-step when the first words match.
      /// </summary>
      internal static unsafe void aeoq(Units_UtsSequence* f, Units_UtsSequence* S)
      {
         if (*(long*)f == *(long*)S)
         {
            aiba(f, S);
         }
         aevn((TCollection_BaseSequence*)f, (TCollection_BaseSequence*)S);
      }
      internal static unsafe void aeor(Units_UtsSequence* f, Units_UtsSequence* S)
      {
         if (*(long*)f == *(long*)S)
         {
            aiba(f, S);
         }
         aevo((TCollection_BaseSequence*)f, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// One-down index shift as in aedd: Index 2 reaches aeot as 1.
      /// </summary>
      internal static unsafe void aeos(Units_UtsSequence* f, int Index, Handle_Units_Unit* T)
      {
         aeot(f, Index - 1, T);
      }
      internal static unsafe void aeos(Units_UtsSequence* f, int Index, Units_UtsSequence* S)
      {
         aevp((TCollection_BaseSequence*)f, Index - 1, (TCollection_BaseSequence*)S);
      }
      internal static unsafe void aeot(Units_UtsSequence* f, int Index, Units_UtsSequence* S)
      {
         aevp((TCollection_BaseSequence*)f, Index, (TCollection_BaseSequence*)S);
      }
      /// <summary>
      /// aigh runs on Sub before the base routine aevq receives it.
      /// </summary>
      internal static unsafe void aeou(Units_UtsSequence* f, int Index, Units_UtsSequence* Sub)
      {
         aigh(Sub);
         aevq((TCollection_BaseSequence*)f, Index, (TCollection_BaseSequence*)Sub);
      }



      /// <summary>
      /// Returns false only when __native_dllmain_reason holds uint.MaxValue, and true for every
      /// other value, including 0 and 1. MarshalAs U1 makes the result cross to native code as a
      /// single byte.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aepd()
      {
         int success;
         if (__native_dllmain_reason == 4294967295)
         {
            success = 0;
         }
         else
         {
            success = 1;
         }
         return (byte)success != 0;
      }
      /// <summary>
      /// True only when the reason is exactly 1.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aepe()
      {
         bool success;
         success = (byte)((__native_dllmain_reason == 1u) ? 1 : 0) != 0;
         return success;
      }
      /// <summary>
      /// True only when the reason is exactly 0.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aepf()
      {
         bool success;
         success = (byte)((__native_dllmain_reason == 0u) ? 1 : 0) != 0;
         return success;
      }
      /// <summary>
      /// True when the reason is uint.MaxValue; otherwise true only when it is neither 1 nor 0.
      /// Traced: MaxValue returns true at the first test, 1 or 0 give false, and 2 gives true.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aepg()
      {
         int success;
         if (__native_dllmain_reason == 4294967295)
         {
            success = 0;
         }
         else
         {
            success = 1;
         }
         if ((byte)success == 0)
         {
            return true;
         }
         int success2;
         if (((__native_dllmain_reason == 1u) ? 1 : 0) == 0 && ((__native_dllmain_reason == 0u) ? 1 : 0) == 0)
         {
            success2 = 1;
         }
         else
         {
            success2 = 0;
         }
         return (byte)success2 != 0;
      }
      /// <summary>
      /// Always throws. The message is fixed and both exceptions are kept on the thrown object.
      /// </summary>
      internal static void aeph(Exception innerException, Exception nestedException)
      {
         throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
      }
      /// <summary>
      /// Always throws ModuleLoadException with the given message. The overload below also attaches
      /// innerException.
      /// </summary>
      internal static void aepi(string errorMessage)
      {
         throw new ModuleLoadException(errorMessage);
      }
      internal static void aepi(string errorMessage, Exception innerException)
      {
         throw new ModuleLoadException(errorMessage, innerException);
      }
      /// <summary>
      /// Registers handler with ModuleUninitializer. aeqf uses this to hook aeqk.
      /// </summary>
      internal static void aepj(System.EventHandler handler)
      {
         ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
      }
      /// <summary>
      /// cookie is ignored and 0 is returned on every call. The KeepAlive call on a constant does
      /// not affect the result.
      /// </summary>
      [System.Security.SecuritySafeCritical]
      internal static unsafe int aepn(void* cookie)
      {
         System.GC.KeepAlive(2147483647);
         return 0;
      }
      /// <summary>
      /// True if aepo() holds while onv is false, or if aepp() holds while ony is false and the
      /// native startup state is still uninitialized. The second branch is evaluated only when the
      /// first fails.
      /// </summary>
      [System.Security.SecuritySafeCritical]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aepq()
      {
         int success;
         if ((aepo() && !onv) || (aepp() && !ony && __native_startup_state == __enative_startup_state.__uninitialized))
         {
            success = 1;
         }
         else
         {
            success = 0;
         }
         return (byte)success != 0;
      }
      /// <summary>
      /// Reports onx unchanged.
      /// </summary>
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aepr()
      {
         return onx;
      }
      /// <summary>
      /// Resets ont to 0. aeqk runs its body only while ont is non-zero.
      /// </summary>
      internal static void aept()
      {
         ont = 0;
      }
      /// <summary>
      /// Resets onr to 0, which lets the Interlocked.Exchange gate in aeqk pass once more.
      /// </summary>
      internal static void aepu()
      {
         onr = 0;
      }
      /// <summary>
      /// Clears oni.
      /// </summary>
      internal static void aepv()
      {
         oni = false;
      }
      /// <summary>
      /// This and the next three helpers each return one static state field (ong, ono, onw, onl) to
      /// Progress.State.Uninitialized.
      /// </summary>
      internal static void aepw()
      {
         ong = Progress.State.Uninitialized;
      }
      internal static void aepx()
      {
         ono = Progress.State.Uninitialized;
      }
      internal static void aepy()
      {
         onw = Progress.State.Uninitialized;
      }
      internal static void aepz()
      {
         onl = Progress.State.Uninitialized;
      }
      /// <summary>
      /// Stores the default-appdomain failure message in the lock before aeps runs, so aeqs returns
      /// this text from then on until another message is stored.
      /// </summary>
      [System.Security.SecurityCritical]
      internal static unsafe void aeqb(LanguageSupport* f)
      {
         aeqr((__native_startup_lock*)f, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
         aeps();
      }
      /// <summary>
      /// Same message-first order as aeqb, here before registering aeqk as an unload handler
      /// through aepj.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe void aeqf(LanguageSupport* f)
      {
         aeqr((__native_startup_lock*)f, "The C++ module failed to load during registration for the unload events.\n");
         aepj(new System.EventHandler(aeqk));
      }
      /// <summary>
      /// Runs the app-exit callback. aeqk and aeql call it after decrementing onz.
      /// </summary>
      [System.Security.SecurityCritical]
      internal static void aeqh()
      {
         _app_exit_callback();
      }
      /// <summary>
      /// Runs _exit_callback and clears onv. Only when ooh is set does it also call _cexit, return
      /// the native startup state to uninitialized and clear ooh, so a second call skips that
      /// block. ony is cleared either way, and 0 is always returned; cookie is unused.
      /// </summary>
      [System.Security.SecurityCritical]
      internal static unsafe int aeqi(void* cookie)
      {
         _exit_callback();
         onv = false;
         if (ooh)
         {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            ooh = false;
         }
         ony = false;
         return 0;
      }
      /// <summary>
      /// Unload handler. It proceeds only when ont is non-zero and this call is the first to swap
      /// onr from 0 to 1, so repeated events run the body once until aepu resets onr. onz is
      /// decremented before aeqh runs, and aeqj follows only if that decrement reached zero. With
      /// onz at 1 the decrement gives 0 and aeqj runs; with onz at 2 it gives 1 and aeqj is
      /// skipped.
      /// </summary>
      [System.Security.SecurityCritical]
      [System.Runtime.ConstrainedExecution.PrePrepareMethod]
      [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
      internal static void aeqk(object source, System.EventArgs arguments)
      {
         if (ont != 0 && System.Threading.Interlocked.Exchange(ref onr, 1) == 0)
         {
            bool flag2;
            flag2 = System.Threading.Interlocked.Decrement(ref onz) == 0;
            aeqh();
            if (flag2)
            {
               aeqj();
            }
         }
      }
      /// <summary>
      /// Undo path for a failed load. It mirrors aeqk's decrement, aeqh call and conditional aeqj,
      /// but without the ont or onr checks. An exception raised while undoing is thrown again
      /// through aeph together with innerException; a throw that is not an Exception is reported
      /// with a null nested exception.
      /// </summary>
      [System.Security.SecurityCritical]
      [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
      [System.Diagnostics.DebuggerStepThrough]
      internal static unsafe void aeql(LanguageSupport* f, Exception innerException)
      {
         try
         {
            bool flag;
            flag = System.Threading.Interlocked.Decrement(ref onz) == 0;
            aeqh();
            if (flag)
            {
               aeqj();
            }
         }
         catch (Exception nestedException)
         {
            aeph(innerException, nestedException);
         }
         catch
         {
            aeph(innerException, null);
         }
      }
      /// <summary>
      /// Constructor: allocates the lock's GCHandle through aeqp in f's first 8 bytes and returns
      /// f. aeqn frees it.
      /// </summary>
      [System.Security.SecurityCritical]
      internal static unsafe LanguageSupport* aeqm(LanguageSupport* f)
      {
         LanguageSupport* ecx;
         aeqp((__native_startup_lock*)f);
         ecx = f;
         return ecx;
      }
      [System.Security.SecurityCritical]
      internal static unsafe void aeqn(LanguageSupport* f)
      {
         aeqq((__native_startup_lock*)f);
      }
      /// <summary>
      /// Module load sequence. The generic failure message is stored first. Then onz is incremented
      /// and flag set inside a finally block within a constrained region, so an asynchronous
      /// interruption cannot separate the increment from the flag. aeqg then does the loading work.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
      internal static unsafe void aeqo(LanguageSupport* f)
      {
         bool flag;
         flag = false;
         System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
         try
         {
            aeqr((__native_startup_lock*)f, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
               System.Threading.Interlocked.Increment(ref onz);
               flag = true;
            }
            aeqg(f);
         }
         catch (Exception innerException)
         {
            // flag records whether onz was incremented; only then is aeql called to undo it. In
            // every case a ModuleLoadException follows, carrying the message most recently stored
            // through aeqr, which is not necessarily the generic one set above.
            if (flag)
            {
               aeql(f, innerException);
            }
            aepi(aeqs((__native_startup_lock*)f), innerException);
         }
         catch
         {
            // Same handling for throws that are not Exception objects, with no inner exception.
            if (flag)
            {
               aeql(f, null);
            }
            aepi(aeqs((__native_startup_lock*)f), null);
         }
      }


      /// <summary>
      /// Allocates a GCHandle with a null target and stores its IntPtr in the lock's first 8 bytes.
      /// aeqr later sets the target to a message string.
      /// </summary>
      [System.Security.SecuritySafeCritical]
      [System.Diagnostics.DebuggerStepThrough]
      internal static unsafe __native_startup_lock* aeqp(__native_startup_lock* f)
      {
         System.IntPtr intPtr64;
         intPtr64 = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
         *(long*)f = (long)intPtr64;
         return f;
      }
      /// <summary>
      /// Frees the GCHandle whose IntPtr is in the slot, then zeroes the slot.
      /// </summary>
      [System.Security.SecurityCritical]
      [System.Diagnostics.DebuggerStepThrough]
      internal static unsafe void aeqq(__native_startup_lock* f)
      {
         System.IntPtr ptr;
         ptr = new System.IntPtr(*(long*)f);
         System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)ptr;
         gCHandle.Free();
         *(long*)f = 0L;
      }
      /// <summary>
      /// Replaces the handle's target with t and returns f. The lock holds only the latest message.
      /// </summary>
      [System.Security.SecurityCritical]
      [System.Diagnostics.DebuggerStepThrough]
      internal static unsafe __native_startup_lock* aeqr(__native_startup_lock* f, string t)
      {
         System.IntPtr ptr;
         ptr = new System.IntPtr(*(long*)f);
         System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)ptr;
         gCHandle.Target = t;
         return f;
      }
      /// <summary>
      /// Reads the target back as a string. After aeqp alone, with no aeqr call, the result is
      /// null.
      /// </summary>
      [System.Security.SecuritySafeCritical]
      internal static unsafe string aeqs(__native_startup_lock* f)
      {
         System.IntPtr ptr;
         ptr = new System.IntPtr(*(long*)f);
         System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)ptr;
         return (string)gCHandle.Target;
      }
      /// <summary>
      /// Returns the GCHandle rebuilt from oqj, boxed, or null when oqj is null.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe ValueType aequ()
      {
         if (oqj != null)
         {
            System.IntPtr ptr;
            ptr = new System.IntPtr(oqj);
            return (ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(ptr);
         }
         return null;
      }
      /// <summary>
      /// Clears oqj before passing value to aeqw.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe void aeqv(object value)
      {
         oqj = null;
         aeqw(value);
      }
      /// <summary>
      /// True when aeqx() returns a non-null object.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecuritySafeCritical]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static bool aeqz()
      {
         int success;
         if (aeqx() == null)
         {
            success = 0;
         }
         else
         {
            success = 1;
         }
         return (byte)success != 0;
      }
      /// <summary>
      /// Reference-counted setup of the shared lock object. When none exists, a new object is
      /// stored through aeqv and oqi is reset to 0; oqi is then incremented. On the first call oqi
      /// goes from 0 to 1; a second call finds the object and takes oqi to 2.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static void aera()
      {
         if (!aeqz())
         {
            aeqv(new object());
            oqi = 0;
         }
         oqi = oqi + 1;
      }
      /// <summary>
      /// Decrements oqi and calls aeqy once it reaches 0. With oqi at 2, two calls are needed,
      /// matching two aera calls.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static void aerb()
      {
         oqi = oqi + -1;
         if (oqi == 0)
         {
            aeqy();
         }
      }
      /// <summary>
      /// Monitor.Enter on the object from aeqx(). aere wraps this with an existence check; aerd is
      /// the matching exit.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static void aerc()
      {
         System.Threading.Monitor.Enter(aeqx());
      }
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static void aerd()
      {
         System.Threading.Monitor.Exit(aeqx());
      }
      /// <summary>
      /// Enters the lock only if the object exists and reports whether it did. aerf mirrors this
      /// for exit.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static unsafe bool aere()
      {
         bool success;
         success = false;
         if (aeqz())
         {
            aerc();
            success = true;
         }
         return success;
      }
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static unsafe bool aerf()
      {
         bool success;
         success = false;
         if (aeqz())
         {
            aerd();
            success = true;
         }
         return success;
      }
      /// <summary>
      /// Takes a reference through aera and then reports whether the object exists. aerh releases
      /// that reference.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      internal static unsafe bool aerg()
      {
         aera();
         return aeqz();
      }
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe void aerh()
      {
         aerb();
      }
      /// <summary>
      /// Once aerg succeeds, allocates 256 bytes of unmanaged memory and stores the encoded pointer
      /// as both the begin (oqg) and end (oqh) of an empty list. Capacity oqf is set to 32, that
      /// is, 256 bytes of 8-byte function pointers. Returns 1 on that path and 0 when aerg returns
      /// false.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe int _initatexit_m()
      {
         bool flag;
         flag = true;
         int success;
         success = 0;
         if (aerg() == flag)
         {
            System.IntPtr intPtr64;
            intPtr64 = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            oqg = (delegate*<void>*)EncodePointer(intPtr64.ToPointer());
            oqh = oqg;
            oqf = 32;
            success = 1;
         }
         return success;
      }
      /// <summary>
      /// Same setup for the app-domain exit list, but it returns 1 even when aerg returns false.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe int _initatexit_app_domain()
      {
         bool flag;
         flag = true;
         if (aerg() == flag)
         {
            System.IntPtr intPtr64;
            intPtr64 = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr64.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
         }
         return 1;
      }
      /// <summary>
      /// Module handle of the module that defines ThisModule. aerj resolves tokens against it.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      internal static ModuleHandle aeri()
      {
         return typeof(ThisModule).Module.ModuleHandle;
      }
      /// <summary>
      /// The pointer value is cast to int and used as a metadata method token, so only its low 32
      /// bits count. The module resolves the token to a method handle, and that method's function
      /// pointer is returned.
      /// </summary>
      [System.Diagnostics.DebuggerStepThrough]
      [System.Security.SecurityCritical]
      internal static unsafe delegate*<void*> aerj(delegate*<void*> methodToken)
      {
         System.IntPtr functionPointer;
         RuntimeMethodHandle runtimeMethodHandle;
         ModuleHandle moduleHandle;
         moduleHandle = aeri();
         runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
         functionPointer = runtimeMethodHandle.GetFunctionPointer();
         return (delegate*<void*>)functionPointer.ToPointer();
      }
   }
