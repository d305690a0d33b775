/*
 * Decodes strings by integer id from an embedded resource stream and caches them in an
 * open-addressing table. The static constructor sizes the table and derives a seed from the kind
 * of method that triggered it. The first LookupString opens the stream, reads a header, and folds
 * that seed, g.bu and constants into a key kept in keyState. Each lookup turns the id and key into
 * a stream offset, reads a per-entry key, a flags word and a payload, and decodes the payload
 * through w.afr. Depending on state and flags, it may XOR the payload with the public key token,
 * decompress it, or follow a redirect to another id before building and caching the string.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static class ResourceStrings {
    /// <summary>
    /// Cache of decoded strings by id. It is also the lock object, so lookups and the shared reader
    /// state are serialized.
    /// </summary>
    private static StringTable table;
    /// <summary>
    /// One bit per caller kind seen by the static constructor. It is tested once, when the key is
    /// derived.
    /// </summary>
    private static LoadFlags loadFlags;
    /// <summary>
    /// Key derived on the first stream open. It is reused for offsets on later lookups and to
    /// unmask per-entry key bytes.
    /// </summary>
    private static int keyState;
    /// <summary>
    /// The header supplies either one shared key for every entry (hintBytes) or a fixed key length
    /// (hintLength), where -1 means each entry stores its own length.
    /// </summary>
    private static byte[] hintBytes;
    private static ResourceReader reader;
    /// <summary>
    /// Set by the static constructor; consumed and cleared to zero when the key is derived.
    /// </summary>
    private static int seedState;
    /// <summary>
    /// Built up by the caller checks. It is compared with constants to choose a fixed short result,
    /// the token XOR, and whether a number is formatted instead of the decoded text.
    /// </summary>
    private static int state;
    private static byte[] publicKeyToken;
    private static short hintLength;

    /// <summary>
    /// StackTrace(1, false) skips this constructor, so frame 0 is the method whose access triggered
    /// type initialization. Its declaring type falls into one of four cases, and each case sets one
    /// flag and XORs its own constant into value.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static ResourceStrings() {
        int baseValue = 956031326;
        int delta = 87799722 - baseValue;
        table = new StringTable((188469903 ^ baseValue) + delta);

        int skip = 1;
        StackTrace trace = new StackTrace(skip, false);
        skip--;
        StackFrame frame = trace.GetFrame(skip);

        int value = (1 - (2081736346 + baseValue - delta)) ^ -(1510059306 - baseValue + delta + 4);
        MethodBase method = frame == null ? null : frame.GetMethod();
        if (frame != null) {
            value ^= -((-394377132 + baseValue) ^ delta) - 2;
        }

        Type caller = method == null ? null : method.DeclaringType;
        if (caller == typeof(RuntimeMethodHandle)) {
            loadFlags |= LoadFlags.RuntimeCaller;
            value ^= 1824263737 - baseValue + delta + skip;
        }
        else if (caller == null) {
            loadFlags |= LoadFlags.NoCaller;
            value ^= 2 - ((-188439354 ^ baseValue) - delta);
        }
        else if (caller.Assembly != typeof(ResourceStrings).Assembly) {
            loadFlags |= LoadFlags.ForeignCaller;
            value ^= (baseValue - 1374043321) ^ delta;
        }
        else {
            value ^= 1 - ((189016719 ^ baseValue) + delta) - skip;
            loadFlags |= LoadFlags.OwnCaller;
        }

        seedState = value + seedState;
    }

    /// <summary>
    /// LZ-style decoder. Each control byte gives eight flags, lowest bit first. A clear flag copies
    /// one literal byte. A set flag reads two bytes: the top six bits of the first byte plus 3 give
    /// the length (3 to 66), and the remaining ten bits give the distance back into target. For
    /// example, 0x08 0x05 gives length (8&gt;&gt;2)+3 = 5 and distance 0x805 &amp; 0x3ff = 5.
    /// Copying is byte by byte, so overlapping runs repeat data. A distance before the start stops
    /// decoding and leaves the rest zero.
    /// </summary>
    private static void Decompress(byte[] source, int offset, byte[] target) {
        int position, control, mask;
        position = 0;
        control = 0;
        mask = 0x80;

        while (position < target.Length) {
            // mask starts at 0x80, so the first shift reaches 0x100 and the first control byte
            // loads at once.
            if ((mask <<= 1) == 0x100) {
                mask = 1; control = source[offset++];
            }

            if ((control & mask) != 0) {
                int length = (source[offset] >> 2) + 3;
                int distance = ((source[offset] << 8) | source[offset + 1]) & 0x3ff; offset += 2;
                int from = position - distance;

                if (from < 0) return;
                while (--length >= 0 && position < target.Length) {
                    target[position++] = target[from++];
                }
            }
            else {
                target[position++] = source[offset++];
            }
        }
    }

    /// <summary>
    /// NoInlining keeps this method as its own frame, which the skip count of the stack trace below
    /// relies on. The loop runs once per redirect hop and ends on a cache hit or a non-redirect
    /// entry.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    internal static string LookupString(int id) {
        int seed = 444298943;
        int mix = seed + 8474435;
        string result;

        lock (table) {
            int key;
            int offset;
            int flags;
            byte[] keyBytes;

            while (true) {
                result = table.Find(id);
                if (result != null) {
                    return result;
                }

                // The stream opens on the first miss, and again after the reader has been closed.
                // The resource name is assembled from character codes.
                if (reader == null) {
                    Assembly executing = Assembly.GetExecutingAssembly();
                    state = state | (10428991 ^ seed ^ mix);

                    StringBuilder name = new StringBuilder();
                    int part = 528404674 - seed + mix;
                    name.Append((char)part).Append((char)(part >> 16));
                    part = (seed + 545288001) ^ mix;
                    name.Append((char)(part >> 16)).Append((char)part);
                    part = (seed ^ 528231612) + mix;
                    name.Append((char)part).Append((char)(part >> 16));
                    part = 1434606791 - seed - mix;
                    name.Append((char)part).Append((char)(part >> 16));
                    part = (seed + 8482627) ^ mix;
                    name.Append((char)part);

                    Stream stream = executing.GetManifestResourceStream(name.ToString());

                    int skip = 1;
                    StackTrace trace = new StackTrace(skip, false);
                    state ^= (897078791 - seed - mix) | skip;
                    skip--;
                    StackFrame frame = trace.GetFrame(skip);

                    MethodBase method = frame == null ? null : frame.GetMethod();
                    state ^= skip + (-897072193 + seed + mix);

                    Type caller = method == null ? null : method.DeclaringType;
                    if (frame == null) {
                        state ^= (seed ^ 24864778) - mix;
                    }

                    // The same caller classification as the static constructor, here folded into
                    // state.
                    bool suspicious = caller == typeof(RuntimeMethodHandle);
                    state ^= -8474275 - seed + mix;
                    if (!suspicious) {
                        suspicious = caller == null;
                        if (suspicious) {
                            state ^= 8710190 ^ seed ^ mix;
                        }
                    }

                    // trace is never null here, so 32 is XORed exactly when the caller was
                    // RuntimeMethodHandle or unknown.
                    if (suspicious == (trace != null)) {
                        state ^= 32;
                    }

                    state ^= (-897065819 + seed + mix) | (skip + 1);

                    reader = new ResourceReader(stream);

                    // A masked Int16 header. Zero means a second Int16 gives hintLength; any other
                    // value is the number of shared key bytes, read into hintBytes.
                    short hint = (short)(reader.ReadInt16() ^ (short)(-(seed ^ 8881707 ^ mix)));
                    if (hint == 0) {
                        hintLength = (short)(reader.ReadInt16() ^ (short)(1 - (8477830 + seed - mix)));
                    }
                    else {
                        hintBytes = reader.ReadBytes(hint);
                    }

                    AssemblyName assemblyName;
                    // GetName may throw, so the name is parsed from FullName instead. An empty
                    // token is turned into null, so later code only tests for null.
                    try {
                        assemblyName = executing.GetName();
                    }
                    catch {
                        assemblyName = new AssemblyName(executing.FullName);
                    }

                    publicKeyToken = assemblyName.GetPublicKeyToken();
                    if (publicKeyToken != null && publicKeyToken.Length == 0) {
                        publicKeyToken = null;
                    }

                    // Clearing seedState makes it count only toward this derivation. The low 32
                    // bits of g.bu are mixed in as well.
                    key = seedState;
                    key ^= seed ^ 306902810 ^ mix;
                    seedState = 0;

                    long stamp = g.bu();
                    key ^= (int)(uint)stamp;
                    key ^= 324541619 - seed + mix;
                    key ^= -(-1389216263 ^ seed ^ mix) - 2;
                    keyState = key;

                    state = (state & (259960879 - seed + mix)) ^ (8890937 ^ seed ^ mix);
                    // Which loadFlags bits the constructor set decides whether state keeps its
                    // computed value or takes a fixed one.
                    if (((int)loadFlags & (-((-897072339 + seed) | mix) - 2)) == 0) {
                        state = 897116283 - seed - mix;
                    }
                }
                else {
                    key = keyState;
                }

                // One state value short-circuits to a fixed three-character string, which is never
                // cached.
                if (state == (-8875257 ^ seed) + mix) {
                    char[] chars = new char[3];
                    chars[0] = (char)((897072409 - seed) ^ mix);
                    chars[1] = '0';
                    chars[2] = (char)(8474523 + seed - mix);
                    return new string(chars);
                }

                // XOR with the key and constants is reversible, so each id maps to exactly one
                // stream position.
                offset = id ^ ((seed ^ 1580081563) + mix) ^ key;
                offset ^= 1065197757 + seed - mix;

                reader.GetBaseStream().Position = offset;

                if (hintBytes != null) {
                    keyBytes = hintBytes;
                }
                else {
                    // With a per-entry length of -1, the length is read and unmasked with the
                    // offset. A length of 0 passes a null key to w.afr.
                    short keyLength;
                    if (hintLength == -1) {
                        keyLength = (short)(reader.ReadInt16() ^ ((seed ^ -8900101) + mix) ^ offset);
                    }
                    else {
                        keyLength = hintLength;
                    }

                    if (keyLength == 0) {
                        keyBytes = null;
                    }
                    else {
                        keyBytes = reader.ReadBytes(keyLength);
                        // Byte i is XORed with byte (i & 3) of keyState, counting from the low
                        // byte; for example, i = 5 uses bits 8 to 15.
                        for (int i = 0; i != keyBytes.Length; i++) {
                            keyBytes[i] ^= (byte)(keyState >> ((i & 3) << 3));
                        }
                    }
                }

                flags = reader.ReadInt32() ^ offset ^ -(((1784076234 + seed) ^ mix) + 2) ^ key;
                // One unmasked flags value marks a redirect. The next four bytes, in low-to-high
                // order 2, 0, 3, 1, give the target id XORed with a key-derived value, and the
                // loop repeats.
                if (flags != ((seed ^ -8892605) | mix)) {
                    break;
                }

                byte[] redirect = reader.ReadBytes(4);
                id = (1622293170 + seed) ^ mix ^ key;
                id = (redirect[2] | redirect[3] << 16 | redirect[0] << 8 | redirect[1] << 24) ^ -id;
            }

            // Three bits select ASCII, no-cache and compressed. Masking them off leaves the
            // payload length.
            bool asciiOnly = (flags & ((seed ^ -2138591043) - mix)) != 0;
            bool skipCache = (flags & (seed ^ 545763517 ^ mix)) != 0;
            bool compressed = (flags & (176669503 + seed + mix)) != 0;

            flags &= -628636866 + seed + mix;

            // ReadBytes returns fewer bytes at the end of the stream rather than throwing.
            byte[] decrypted = w.afr(keyBytes, reader.ReadBytes(flags));

            if ((publicKeyToken != null) != (state != 898680135 - seed - mix)) {
                for (int i = 0; i < flags; i++) {
                    // The token is cycled every eight bytes, each byte rotated left by 3 bits;
                    // 0x81 becomes 0x0C. Whether this runs depends on both token presence and
                    // state.
                    byte salt = publicKeyToken[i & 7];
                    salt = (byte)((salt << 3) | (salt >> 5));

                    decrypted[i] = (byte)(decrypted[i] ^ salt);
                }
            }

            int check = state - 12;

            byte[] data;
            int length;
            if (!compressed) {
                data = decrypted;
                length = flags;
            }
            else {
                // A compressed payload starts with its uncompressed length, bytes 1, 0, 3, 2 from
                // high to low. Decompression starts after those four bytes.
                length = decrypted[2] | (decrypted[0] << 16) | (decrypted[3] << 8) | (decrypted[1] << 24);
                data = new byte[length];
                Decompress(decrypted, 4, data);
            }

            // The ASCII path widens each byte to a char. Otherwise the whole array is read as
            // UTF-16 little-endian.
            if (asciiOnly && check == -895464519 + seed + mix) {
                char[] chars = new char[length];
                for (int i = 0; i < length; i++) {
                    chars[i] = (char)data[i];
                }

                result = new string(chars);
            }
            else {
                result = Encoding.Unicode.GetString(data, 0, data.Length);
            }

            check += ((seed ^ 8892478) - mix + (check & 3)) << 5;

            // Unless check lands on its expected value, the text is replaced by a number built
            // from flags, id and check, formatted with a one-character format string.
            if (check != seed + -895460391 + mix) {
                int value = (flags + id) ^ ((896402233 - seed) ^ mix) ^ (check & ((-8894028 ^ seed) + mix));
                StringBuilder format = new StringBuilder();
                format.Append((char)(byte)((897072409 - seed) ^ mix));

                result = value.ToString(format.ToString());
            }

            // Strings are interned and cached. At one specific count the reader is closed and the
            // token and hint cleared, so the next miss reopens the stream through the reader-null
            // branch.
            if (!skipCache) {
                result = string.Intern(result);

                table.Insert(id, result);
                if (table.GetCount() == (seed ^ -8899932) + mix) {
                    reader.Close();
                    reader = null;

                    publicKeyToken = null;
                    hintBytes = null;
                }
            }
        }

        return result;
    }

    [Flags]
    private enum LoadFlags {
        NoCaller = 1,
        ForeignCaller = 2,
        RuntimeCaller = 4,
        OwnCaller = 16
    }

    /// <summary>
    /// Little-endian reader over the resource stream.
    /// </summary>
    private sealed class ResourceReader {
        private Stream stream;
        private byte[] buffer;

        public ResourceReader(Stream stream) {
            this.stream = stream;
            buffer = new byte[4];
        }

        public Stream GetBaseStream() {
            return stream;
        }

        public short ReadInt16() {
            FillBuffer(2);
            return (short)(buffer[0] | buffer[1] << 8);
        }

        public int ReadInt32() {
            FillBuffer(4);
            return buffer[0] | buffer[1] << 8 | buffer[2] << 16 | buffer[3] << 24;
        }

        private void ThrowEndOfStream() {
            throw new EndOfStreamException();
        }

        /// <summary>
        /// Loops until count bytes arrive and throws EndOfStreamException if the stream ends first.
        /// A count of 1 uses ReadByte.
        /// </summary>
        private void FillBuffer(int count) {
            int read = 0;
            int chunk = 0;
            if (count == 1) {
                chunk = stream.ReadByte();
                if (chunk == -1) {
                    ThrowEndOfStream();
                }
                buffer[0] = (byte)chunk;
                return;
            }

            do {
                chunk = stream.Read(buffer, read, count - read);
                if (chunk == 0) {
                    ThrowEndOfStream();
                }
                read += chunk;
            } while (read < count);
        }

        /// <summary>
        /// Nulls the stream and buffer, so any later read fails.
        /// </summary>
        public void Close() {
            Stream current = stream;
            stream = null;
            if (current != null) {
                current.Close();
            }
            buffer = null;
        }

        /// <summary>
        /// Reads up to count bytes. A short stream yields a trimmed array, and a negative count
        /// throws.
        /// </summary>
        public byte[] ReadBytes(int count) {
            if (count < 0) {
                throw new ArgumentOutOfRangeException();
            }

            byte[] bytes = new byte[count];
            int read = 0;
            do {
                int chunk = stream.Read(bytes, read, count);
                if (chunk == 0) {
                    break;
                }
                read += chunk;
                count -= chunk;
            } while (count > 0);

            if (read != bytes.Length) {
                byte[] trimmed = new byte[read];
                Buffer.BlockCopy(bytes, 0, trimmed, 0, read);
                bytes = trimmed;
            }

            return bytes;
        }
    }

    /// <summary>
    /// Open addressing with linear probing over a power-of-two array: the index is key &amp; (size
    /// - 1), and the table grows once count exceeds half the size.
    /// </summary>
    internal sealed class StringTable {
        private Slot[] slots;
        private int count;

        public StringTable() {
            slots = new Slot[16];
        }

        /// <summary>
        /// The capacity is doubled, then the size is rounded up to a power of two of at least 16.
        /// For example, 20 becomes 40 and then 64. If the size overflows to a negative value, it
        /// falls back to 16.
        /// </summary>
        public StringTable(int capacity) {
            int size = 16;
            capacity <<= 1;
            for (; size < capacity && size > 0; size <<= 1) {
            }

            if (size < 0) {
                size = 16;
            }

            slots = new Slot[size];
        }

        public int GetCount() {
            return count;
        }

        private void Grow() {
            Slot[] old = slots;
            int oldSize = old.Length;
            int newSize = oldSize * 2;
            // If doubling overflows, the table keeps its current array.
            if (newSize <= 0) {
                return;
            }

            Slot[] grown = new Slot[newSize];
            int moved = 0;
            for (int i = 0; i < oldSize; i++) {
                string value = old[i].Value;
                if (value != null) {
                    int key = old[i].Key;
                    int index = key & (newSize - 1);
                    while (true) {
                        if (grown[index].Value == null) {
                            grown[index].Value = value;
                            grown[index].Key = key;
                            moved++;
                            break;
                        }

                        index++;
                        if (index >= newSize) {
                            index = 0;
                        }
                    }
                }
            }

            slots = grown;
            count = moved;
        }

        /// <summary>
        /// Probing stops at the matching key or an empty slot. An unused slot holds key 0 and a
        /// null value, so looking up 0 there yields null, the same as a miss.
        /// </summary>
        public string Find(int key) {
            Slot[] current = slots;
            int size = current.Length;
            int index = key & (size - 1);
            string value = null;
            while (true) {
                if (current[index].Key == key) {
                    value = current[index].Value;
                    break;
                }

                if (current[index].Value == null) {
                    break;
                }

                index++;
                if (index >= size) {
                    index = 0;
                }
            }

            return value;
        }

        /// <summary>
        /// A matching key overwrites its value without changing count. A new key takes the first
        /// empty slot and may trigger Grow.
        /// </summary>
        public void Insert(int key, string value) {
            Slot[] current = slots;
            int size = current.Length;
            int limit = size >> 1;
            int index = key & (size - 1);
            while (true) {
                int existing = current[index].Key;
                bool empty = current[index].Value == null;
                if (existing == key || empty) {
                    current[index].Value = value;
                    if (empty) {
                        current[index].Key = key;
                        count++;
                        if (count > limit) {
                            Grow();
                        }
                    }
                    return;
                }

                index++;
                if (index >= size) {
                    index = 0;
                }
            }
        }

        internal struct Slot {
            public int Key;
            public string Value;
        }
    }
}
