/*
 * Serializes a PrimitiveContract by finding which of thirty closed generic subtypes it is, then
 * writing it as a nested protobuf field whose number identifies that subtype. Write tests the
 * runtime type against PrimitiveContract<T> for each T from bool[] through PersistentVector4,
 * testing each array type just before its element type, and takes the first match. On a match it
 * writes a length-delimited field header numbered 16 to 45 and opens a sub-item. It then hands the
 * typed contract to the Write overload for that closed type and closes the sub-item with the token
 * it was given. An object whose type is exactly PrimitiveContract writes nothing, and any other
 * subtype ends in TypeModel.ThrowUnexpectedSubtype.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSL;

public sealed partial class RTSLTypeModel : TypeModel
{
    /// <summary>
    /// Emits at most one subtype field for contract at the writer's current position. Nothing is
    /// left open on return, because each StartSubItem here is paired with an EndSubItem in the same
    /// branch. A null contract fails every test, since the as-casts yield null and the is-checks
    /// are false, and then throws NullReferenceException at contract.GetType() in the final branch.
    /// </summary>
    private static void Write(Battlehub.RTSL.PrimitiveContract contract, ProtoBuf.ProtoWriter writer)
    {
        // Each nested level declares a variable of one closed type to receive the as-cast result.
        // That result is null unless contract is that generic instantiation or derives from it.
        Battlehub.RTSL.PrimitiveContract<bool[]> boolArrayContract;
        // One token is shared by every branch. Only one branch runs per call, so only one token is
        // ever live and it never needs saving across branches.
        ProtoBuf.SubItemToken token;
        // The branch is taken when contract is a PrimitiveContract<bool[]>, leaving
        // boolArrayContract holding it with that static type for the overload call. A class
        // deriving from this closed type also passes the test and is written under the same
        // number.
        if (((boolArrayContract = contract as Battlehub.RTSL.PrimitiveContract<bool[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<bool[]>) ){
            // WireType.String is protobuf's length-delimited wire type, which is what a nested
            // value needs. The tag is (16 << 3) | 2 = 130, written as the varint bytes 0x82 0x01.
            // Every number used here, from 16 up to 45 (tag 362), therefore takes a two-byte tag.
            ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer);
            // Opens the nested value under the header just written. The returned token must be
            // handed back to EndSubItem before any other field is written at this level, or the
            // nesting and its length prefix go out of step. The instance argument is passed as
            // default rather than the contract.
            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
            // Overload resolution picks the Write taking PrimitiveContract<bool[]>, not this
            // method, because the argument's static type is the closed generic. Whatever that
            // overload writes lands inside the sub-item just opened.
            Write(boolArrayContract, writer);
            // Closes the sub-item so its length is settled. Without this, the writer would be left
            // with an open nested value when the method returns.
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        else {
            Battlehub.RTSL.PrimitiveContract<bool> boolContract;
            // Reached only after the bool[] test failed. Scalar and array of the same element type
            // sit on adjacent numbers, the array on the even one, so bool takes 17 beside bool[]
            // at 16.
            if (((boolContract = contract as Battlehub.RTSL.PrimitiveContract<bool>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<bool>) ){
                // Tag (17 << 3) | 2 = 138, written as 0x8A 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer);
                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                Write(boolContract, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            else {
                Battlehub.RTSL.PrimitiveContract<char[]> charArrayContract;
                // The third test, for char[], and the first of the second pair, which uses numbers
                // 18 and 19.
                if (((charArrayContract = contract as Battlehub.RTSL.PrimitiveContract<char[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<char[]>) ){
                    // The field number is the only thing in the output that records which of the
                    // thirty types follows, so renumbering any case changes the meaning of bytes
                    // already written.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer);
                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                    Write(charArrayContract, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                else {
                    Battlehub.RTSL.PrimitiveContract<char> charContract;
                    // A single char contract lands here after four failed tests and is written
                    // under 19, tag 154 (0x9A 0x01).
                    if (((charContract = contract as Battlehub.RTSL.PrimitiveContract<char>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<char>) ){
                        ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                        Write(charContract, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                    else {
                        Battlehub.RTSL.PrimitiveContract<byte[]> byteArrayContract;
                        // PrimitiveContract<byte[]> and PrimitiveContract<byte> are separate
                        // instantiations, and neither passes the other's test. Each element type
                        // therefore needs its own pair of branches even though the code of the
                        // pair is the same.
                        if (((byteArrayContract = contract as Battlehub.RTSL.PrimitiveContract<byte[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<byte[]>) ){
                            ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer);
                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                            Write(byteArrayContract, writer);
                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                        else {
                            Battlehub.RTSL.PrimitiveContract<byte> byteContract;
                            // byte takes 21, tag (21 << 3) | 2 = 170, written as 0xAA 0x01.
                            if (((byteContract = contract as Battlehub.RTSL.PrimitiveContract<byte>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<byte>) ){
                                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer);
                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                Write(byteContract, writer);
                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                            }
                            else {
                                Battlehub.RTSL.PrimitiveContract<short[]> shortArrayContract;
                                // short[] and short take 22 and 23. Their order relative to the
                                // other pairs matters only for which test runs first, since a
                                // contract matches at most one of these closed types unless its
                                // class derives from one of them.
                                if (((shortArrayContract = contract as Battlehub.RTSL.PrimitiveContract<short[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<short[]>) ){
                                    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer);
                                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                    Write(shortArrayContract, writer);
                                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                }
                                else {
                                    Battlehub.RTSL.PrimitiveContract<short> shortContract;
                                    // A short contract gets here after seven failures and is
                                    // written under 23, tag 186 (0xBA 0x01).
                                    if (((shortContract = contract as Battlehub.RTSL.PrimitiveContract<short>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<short>) ){
                                        ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer);
                                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                        Write(shortContract, writer);
                                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                    }
                                    else {
                                        Battlehub.RTSL.PrimitiveContract<int[]> intArrayContract;
                                        // int[] takes 24, tag 194 (0xC2 0x01). The sub-item layout
                                        // is the same for arrays and scalars; only the overload
                                        // called inside it differs.
                                        if (((intArrayContract = contract as Battlehub.RTSL.PrimitiveContract<int[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<int[]>) ){
                                            ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer);
                                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                            Write(intArrayContract, writer);
                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                        }
                                        else {
                                            Battlehub.RTSL.PrimitiveContract<int> intContract;
                                            // For example, a PrimitiveContract<int> fails nine
                                            // tests (bool[] through int[]) before passing this
                                            // one. It is then written under 25, tag (25 << 3) | 2
                                            // = 202, encoded as 0xCA 0x01, followed by the
                                            // length-prefixed body its overload produces.
                                            if (((intContract = contract as Battlehub.RTSL.PrimitiveContract<int>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<int>) ){
                                                ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer);
                                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                Write(intContract, writer);
                                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                            }
                                            else {
                                                Battlehub.RTSL.PrimitiveContract<long[]> longArrayContract;
                                                // long[] and long take 26 and 27. The pattern keeps
                                                // the array-before-scalar order used throughout.
                                                if (((longArrayContract = contract as Battlehub.RTSL.PrimitiveContract<long[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<long[]>) ){
                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer);
                                                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                    Write(longArrayContract, writer);
                                                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                }
                                                else {
                                                    Battlehub.RTSL.PrimitiveContract<long> longContract;
                                                    // long is written under 27, tag 218 (0xDA 0x01).
                                                    if (((longContract = contract as Battlehub.RTSL.PrimitiveContract<long>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<long>) ){
                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer);
                                                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                        Write(longContract, writer);
                                                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                    }
                                                    else {
                                                        Battlehub.RTSL.PrimitiveContract<ushort[]> ushortArrayContract;
                                                        // The unsigned types follow the signed ones:
                                                        // ushort[] at 28 and ushort at 29.
                                                        if (((ushortArrayContract = contract as Battlehub.RTSL.PrimitiveContract<ushort[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<ushort[]>) ){
                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer);
                                                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                            Write(ushortArrayContract, writer);
                                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                        }
                                                        else {
                                                            Battlehub.RTSL.PrimitiveContract<ushort> ushortContract;
                                                            // A ushort contract is written under 29, tag 234
                                                            // (0xEA 0x01), after fourteen failed tests.
                                                            if (((ushortContract = contract as Battlehub.RTSL.PrimitiveContract<ushort>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<ushort>) ){
                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, writer);
                                                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                Write(ushortContract, writer);
                                                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                            }
                                                            else {
                                                                Battlehub.RTSL.PrimitiveContract<uint[]> uintArrayContract;
                                                                // uint[] takes 30, tag 242 (0xF2 0x01).
                                                                if (((uintArrayContract = contract as Battlehub.RTSL.PrimitiveContract<uint[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<uint[]>) ){
                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.String, writer);
                                                                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                    Write(uintArrayContract, writer);
                                                                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                }
                                                                else {
                                                                    Battlehub.RTSL.PrimitiveContract<uint> uintContract;
                                                                    // uint is written under 31, tag 250 (0xFA 0x01), the
                                                                    // last tag here whose second varint byte is 0x01.
                                                                    if (((uintContract = contract as Battlehub.RTSL.PrimitiveContract<uint>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<uint>) ){
                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, writer);
                                                                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                        Write(uintContract, writer);
                                                                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                    }
                                                                    else {
                                                                        Battlehub.RTSL.PrimitiveContract<ulong[]> ulongArrayContract;
                                                                        // From ulong[] onward the tag passes 255. Field 32
                                                                        // gives (32 << 3) | 2 = 258, encoded as 0x82 0x02,
                                                                        // which is still two bytes.
                                                                        if (((ulongArrayContract = contract as Battlehub.RTSL.PrimitiveContract<ulong[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<ulong[]>) ){
                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, writer);
                                                                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                            Write(ulongArrayContract, writer);
                                                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                        }
                                                                        else {
                                                                            Battlehub.RTSL.PrimitiveContract<ulong> ulongContract;
                                                                            // ulong takes 33, tag 266 (0x8A 0x02).
                                                                            if (((ulongContract = contract as Battlehub.RTSL.PrimitiveContract<ulong>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<ulong>) ){
                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, writer);
                                                                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                Write(ulongContract, writer);
                                                                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                            }
                                                                            else {
                                                                                Battlehub.RTSL.PrimitiveContract<string[]> stringArrayContract;
                                                                                // string[] and string take 34 and 35, tags 274 and
                                                                                // 282. A reference-type element changes nothing in
                                                                                // the dispatch, since the test is on the contract's
                                                                                // closed type, not on its value.
                                                                                if (((stringArrayContract = contract as Battlehub.RTSL.PrimitiveContract<string[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<string[]>) ){
                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.String, writer);
                                                                                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                    Write(stringArrayContract, writer);
                                                                                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                }
                                                                                else {
                                                                                    Battlehub.RTSL.PrimitiveContract<string> stringContract;
                                                                                    // A string contract is written under 35 after
                                                                                    // nineteen failed tests. Whether its value is null
                                                                                    // does not affect which branch is chosen.
                                                                                    if (((stringContract = contract as Battlehub.RTSL.PrimitiveContract<string>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<string>) ){
                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(35, ProtoBuf.WireType.String, writer);
                                                                                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                        Write(stringContract, writer);
                                                                                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                    }
                                                                                    else {
                                                                                        Battlehub.RTSL.PrimitiveContract<float[]> floatArrayContract;
                                                                                        // float[] and float take 36 and 37.
                                                                                        if (((floatArrayContract = contract as Battlehub.RTSL.PrimitiveContract<float[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<float[]>) ){
                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(36, ProtoBuf.WireType.String, writer);
                                                                                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                            Write(floatArrayContract, writer);
                                                                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                        }
                                                                                        else {
                                                                                            Battlehub.RTSL.PrimitiveContract<float> floatContract;
                                                                                            // float is written under 37, tag 298 (0xAA 0x02).
                                                                                            if (((floatContract = contract as Battlehub.RTSL.PrimitiveContract<float>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<float>) ){
                                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(37, ProtoBuf.WireType.String, writer);
                                                                                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                Write(floatContract, writer);
                                                                                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                            }
                                                                                            else {
                                                                                                Battlehub.RTSL.PrimitiveContract<double[]> doubleArrayContract;
                                                                                                // double[] and double take 38 and 39.
                                                                                                if (((doubleArrayContract = contract as Battlehub.RTSL.PrimitiveContract<double[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<double[]>) ){
                                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(38, ProtoBuf.WireType.String, writer);
                                                                                                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                    Write(doubleArrayContract, writer);
                                                                                                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                }
                                                                                                else {
                                                                                                    Battlehub.RTSL.PrimitiveContract<double> doubleContract;
                                                                                                    // double is written under 39, tag 314 (0xBA 0x02).
                                                                                                    if (((doubleContract = contract as Battlehub.RTSL.PrimitiveContract<double>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<double>) ){
                                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(39, ProtoBuf.WireType.String, writer);
                                                                                                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                        Write(doubleContract, writer);
                                                                                                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                    }
                                                                                                    else {
                                                                                                        Battlehub.RTSL.PrimitiveContract<decimal[]> decimalArrayContract;
                                                                                                        // decimal[] and decimal take 40 and 41. Field 40
                                                                                                        // gives tag 322, encoded as 0xC2 0x02.
                                                                                                        if (((decimalArrayContract = contract as Battlehub.RTSL.PrimitiveContract<decimal[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<decimal[]>) ){
                                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(40, ProtoBuf.WireType.String, writer);
                                                                                                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                            Write(decimalArrayContract, writer);
                                                                                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                        }
                                                                                                        else {
                                                                                                            Battlehub.RTSL.PrimitiveContract<decimal> decimalContract;
                                                                                                            // decimal is written under 41 after twenty-five
                                                                                                            // failed tests.
                                                                                                            if (((decimalContract = contract as Battlehub.RTSL.PrimitiveContract<decimal>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<decimal>) ){
                                                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(41, ProtoBuf.WireType.String, writer);
                                                                                                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                                Write(decimalContract, writer);
                                                                                                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                            }
                                                                                                            else {
                                                                                                                Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]> colorArrayContract;
                                                                                                                // The PersistentColor pair is the first of two
                                                                                                                // non-primitive element types. PersistentColor[]
                                                                                                                // takes 42 and is handled exactly like the built-in
                                                                                                                // types.
                                                                                                                if (((colorArrayContract = contract as Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor[]>) ){
                                                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(42, ProtoBuf.WireType.String, writer);
                                                                                                                    token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                                    Write(colorArrayContract, writer);
                                                                                                                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                                }
                                                                                                                else {
                                                                                                                    Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor> colorContract;
                                                                                                                    // A PersistentColor contract is written under 43,
                                                                                                                    // tag 346 (0xDA 0x02).
                                                                                                                    if (((colorContract = contract as Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentColor>) ){
                                                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(43, ProtoBuf.WireType.String, writer);
                                                                                                                        token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                                        Write(colorContract, writer);
                                                                                                                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]> vector4ArrayContract;
                                                                                                                        // PersistentVector4[] takes 44.
                                                                                                                        if (((vector4ArrayContract = contract as Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4[]>) ){
                                                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(44, ProtoBuf.WireType.String, writer);
                                                                                                                            token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                                            Write(vector4ArrayContract, writer);
                                                                                                                            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4> vector4Contract;
                                                                                                                            // The last and highest case is field 45, tag (45 <<
                                                                                                                            // 3) | 2 = 362, encoded as 0xEA 0x02. Finding a
                                                                                                                            // branch costs one type test per earlier case, so a
                                                                                                                            // PrimitiveContract<PersistentVector4> is tested
                                                                                                                            // thirty times, matching on the last. A new closed
                                                                                                                            // type needs its own branch before the final else,
                                                                                                                            // or it falls through to the throw below.
                                                                                                                            if (((vector4Contract = contract as Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>) != default) || ((object)contract is Battlehub.RTSL.PrimitiveContract<Battlehub.RTSL.PersistentVector4>) ){
                                                                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(45, ProtoBuf.WireType.String, writer);
                                                                                                                                token = ProtoBuf.ProtoWriter.StartSubItem(default, writer);
                                                                                                                                Write(vector4Contract, writer);
                                                                                                                                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                                                                                                                            }
                                                                                                                            else if((object)contract.GetType() != typeof(Battlehub.RTSL.PrimitiveContract)) {
                                                                                                                                // Any other subtype, including one deriving directly
                                                                                                                                // from PrimitiveContract or a PrimitiveContract<T>
                                                                                                                                // with a T not tested above, is reported as
                                                                                                                                // unexpected, with the base type and the actual type
                                                                                                                                // both passed in.
                                                                                                                                TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSL.PrimitiveContract), contract.GetType());
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
