/*
 * Keeps one int as several copies, each XORed with its own key, and treats a mismatch between
 * copies as a sign that memory was edited. Writes go through ApplyShadows to every copy, and reads
 * go through VerifyShadows, which compares them and repairs a mismatch. Update must be called each
 * frame: it adds BattleUpdater.deltaTime to a timer and re-keys all copies once the timer passes a
 * random interval of 2 to 5 seconds. Dump writes each copy's key and decoded value for inspection.
 */
using UnityEngine;
using System.Text;

namespace DorneLix.Evteno
{

    // memory scan counter-measure
    public class ObscuredInt
    {
        /// <summary>
        /// Number of encoded copies each ObscuredInt keeps; the comparison in VerifyShadows needs
        /// at least two.
        /// </summary>
        static int shadowCount = 2;
        /// <summary>
        /// Lower (x) and upper (y) bounds, in seconds, for the random re-key interval.
        /// </summary>
        static Vector2 updateKeyInterval = new Vector2(2f, 5f);

        /// <summary>
        /// A single encoded copy, where raw holds the value XORed with key and the key is never
        /// stored in plain form alongside the value.
        /// </summary>
        class Shadow
        {
            public int raw;
            public int key;

            /// <summary>
            /// Fields start at zero, so the key is 0 until Clear or UpdateKey runs.
            /// </summary>
            public Shadow()
            {
            }

            public int value
            {
                set
                {
                    raw = Convert( value );
                }
                get
                {
                    return Convert( raw );
                }
            }

            public void Clear()
            {
                RandomKey();
                raw = Convert( 0 );
            }

            /// <summary>
            /// The value is decoded with the old key before a new key is drawn; drawing first would
            /// decode raw with the wrong key.
            /// </summary>
            public void UpdateKey()
            {
                var v = value;
                RandomKey();
                value = v;
            }

            /// <summary>
            /// Builds the key bit by bit from Random.Range(0, 2), which returns 0 or 1 because the
            /// int overload's max is exclusive.
            /// </summary>
            private void RandomKey()
            {
                int k = 0;
                for ( int i = 0; i < 32; ++i ) {
                    k |= Random.Range( 0, 2 );
                    k <<= 1;
                }
                key = k;
            }

            /// <summary>
            /// XOR is its own inverse, so this one method both encodes and decodes with the same
            /// key.
            /// </summary>
            private int Convert( int v )
            {
                return v ^ key;
            }
        }

        public ObscuredInt()
        {
            mShadows = new Shadow[shadowCount];
            for ( int i = 0; i < mShadows.Length; ++i ) {
                mShadows[i] = new Shadow();
            }
            mTimer = 0f;
            // The interval is rolled only here and in Clear, so it stays fixed between those
            // calls.
            mUpdateInterval = Random.Range( updateKeyInterval.x, updateKeyInterval.y );
        }


        private Shadow[] mShadows;
        private float mTimer;
        private float mUpdateInterval;

        public int value
        {
            get
            {
                int v;
                VerifyShadows( out v );
                return v;
            }
            set
            {
                ApplyShadows( value );
            }
        }

        public void Clear()
        {
            for ( int i = 0; i < mShadows.Length; ++i ) {
                mShadows[i].Clear();
            }
            mTimer = 0;
            mUpdateInterval = Random.Range( updateKeyInterval.x, updateKeyInterval.y );
        }

        public void Update()
        {
            // Re-keying changes every raw value while keeping the decoded value the same.
            if ( ( mTimer += BattleUpdater.deltaTime ) > mUpdateInterval ) {
                mTimer = 0f;
                for ( int i = 0; i < mShadows.Length; ++i ) {
                    mShadows[i].UpdateKey();
                }
            }
        }

        /// <summary>
        /// Output looks like "5.3#9.3" for keys 5 and 9 holding value 3, with no trailing '#'.
        /// </summary>
        public void Dump( StringBuilder sb )
        {
            for ( int i = 0; i < mShadows.Length; ++i ) {
                sb.AppendFormat( "{0}.{1}", mShadows[i].key, mShadows[i].value );
                if ( i < mShadows.Length - 1 ) {
                    sb.Append( '#' );
                }
            }
        }

        /// <summary>
        /// On the first mismatch, the last copy's value is taken as correct and written back into
        /// all the others. For example, if the copies decode to 7 and 9, the cheat flag is set,
        /// value becomes 9, copy 0 is rewritten to 9, and false is returned. The value getter
        /// discards this return value.
        /// </summary>
        public bool VerifyShadows( out int value )
        {
            value = mShadows[0].value;
            bool ok = true;
            for ( int i = 1; i < mShadows.Length; ++i ) {
                if ( mShadows[i].value != value ) {
                    ok = false;
                    BattlefieldManager.Instance.suspectedMemoryCheat = true;
                    value = mShadows[mShadows.Length - 1].value;
                    for ( int k = mShadows.Length - 2; k >= 0; --k ) {
                        mShadows[k].value = value;
                    }
                    break;
                }
            }
            return ok;
        }

        /// <summary>
        /// Each copy is encoded under its own current key, so the raw values differ even though the
        /// stored value is the same.
        /// </summary>
        public void ApplyShadows( int value )
        {
            for ( int i = 0; i < mShadows.Length; ++i ) {
                mShadows[i].value = value;
            }
        }

    }

}
