/*
 * Holds a time-range comparison result as two counts plus two arrays of EnumOverlap positions, set
 * through plain properties and reset by Clear for reuse. As a struct, each copy has its own counts
 * but shares the same array objects.
 */
using System;


namespace InOutControl.Base.BusinessLayer
{
    public struct TimeRangeCompareResult
    {
        private short shOverCount;      // Toplam çakışan aralıklar sayısı;
        private short shNoneOverCount;  // Toplam çakışmayan aralıklar sayısı;
        private EnumOverlap[] enOvers;      // Çakışan aralıkların aynı sayıdaki değişkende pozisyonu;
        private EnumOverlap[] enNoneOvers;  // Çakışmayan aralıkların aynı sayıdaki değişkende pozisyonu;

        //! Çakışma değerlerini sıfırlar;
        public void Clear()
        {
            shOverCount = 0;

            shNoneOverCount = 0;

            // Null arrays are skipped; existing arrays keep their length and are zeroed in place,
            // so each element becomes the EnumOverlap value backed by 0.
            if (enOvers != null)
                Array.Clear(enOvers, 0, enOvers.Length);
            
            if (enNoneOvers != null)
                Array.Clear(enNoneOvers, 0, enNoneOvers.Length);
        }

        //! Çakışmaların sayısı;
        public short OverlapCount
        {
            get
            {
                return shOverCount;
            }
            set
            {
                shOverCount = value;
            }
        }

        //! Çakışmama sayısı;
        public short NoneOverlapCount
        {
            get
            {
                return shNoneOverCount;
            }
            set
            {
                shNoneOverCount = value;
            }
        }

        //! Çakışmaların sıraları;
        public EnumOverlap[] OverlapPosition
        {
            get
            {
                return enOvers;
            }
            set
            {
                // Keeps the caller's array reference itself, so changes by the caller or by Clear
                // show on both sides.
                enOvers = value;
            }
        }

        //! Çakışmama sıraları;
        public EnumOverlap[] NoneOverlapPosition
        {
            get
            {
                return enNoneOvers;
            }
            set
            {
                enNoneOvers = value;
            }
        }
    }
}
