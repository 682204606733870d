/*
 * Represents a span of minutes between a start and an end, with a type and a sub-identifier, and
 * works out how two such spans overlap. The CompareWithRange overloads all classify a pair through
 * the same sequence of checks. They differ only in what else they hand back: nothing, an overlap
 * length, arrays of shared and leftover pieces, or filled lists.
 * CompareMultipleSortedRangesOfTwoKind merges two groups of spans sorted by start and walks them
 * pairwise through the array overload, carrying a leftover piece forward, to split the timeline
 * into shared parts and parts only one group covers. GetSubtractedRangesFrom uses the list
 * overload to cut one span out of another, and SubtractMultipleRangesFromRange applies that to
 * each span of a list. Ordering by start comes from IComparable, and ordering by length from the
 * comparer SortOnLegth returns.
 */
using System;
using System.Collections;

namespace InOutControl.Base.BusinessLayer
{
	/// <summary>
	/// 时间段类。
	/// </summary>
	public class CTimeRange : IComparable
	{
		/// <summary>
		/// Start and end are held as short, so they reach at most 32767 minutes; nothing checks
		/// that start &lt;= end, and a reversed pair gives a negative Length.
		/// </summary>
		private short	   shStart				= 0;
		private short	   shEnd				= 0;
		private short	   shLength				= 0;
		/// <summary>
		/// CompareMultipleSortedRangesOfTwoKind reads this type to tell which of its two groups a
		/// span belongs to; spans built with the two-argument constructor, including every piece
		/// the CompareWithRange overloads create, keep Unknown.
		/// </summary>
		private	EnumTimeRangeType enType		= EnumTimeRangeType.Unknown;
        /// <summary>
        /// Stays -1 unless the four-argument constructor or the SubType setter assigns it.
        /// </summary>
        private short      shSubType            = -1;   //用于时间段标识
		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="start">时间段起点(以分钟表示)。</param>
		/// <param name="end">时间端终点(以分钟表示)。</param>
		public CTimeRange(short start, short end)
		{
			// Length follows as end minus start, so start 480 and end 540 give 60.
			shStart = start;
			shEnd   = end;
			shLength= (short)(shEnd - shStart);
			enType  = EnumTimeRangeType.Unknown; 
		}
		
		/// <summary>
		/// 构造函数。
		/// </summary>
		/// <param name="start">时间段起点(以分钟表示)。</param>
		/// <param name="end">时间端终点(以分钟表示)。</param>
		/// <param name="type">时间段类型。</param>
		public CTimeRange(short start, short end, EnumTimeRangeType type)
		{
			shStart = start;
			shEnd   = end;
			shLength= (short)(shEnd - shStart);
			enType  = type;
		}
        /// <summary>
        /// 构造函数。带子标识
        /// </summary>
        /// <param name="start">时间段起点(以分钟表示)。</param>
        /// <param name="end">时间端终点(以分钟表示)。</param>
        /// <param name="type">时间段类型。</param>
        /// <param name="subType">时间段标识。</param>
        public CTimeRange(short start, short end, EnumTimeRangeType type, short subType)
        {
            shStart = start;
            shEnd = end;
            shLength = (short)(shEnd - shStart);
            enType = type;
            shSubType = subType;
        }
		/// <summary>
		/// 拷贝构造函数。
		/// </summary>
		/// <param name="timeRange"></param>
		public CTimeRange(CTimeRange timeRange)
		{
			// Copies start, end, length and type from the given span; a null argument throws
			// NullReferenceException when its Start is read.
			shStart		= timeRange.Start;
			shEnd		= timeRange.End;
			shLength	= timeRange.Length;
			enType		= timeRange.enType;
		}
		
		/// <summary>
		/// 返回或设置时间段起点。
		/// </summary>
		public short Start
		{
			get
			{
				return shStart;
			}
			// No check against End is made here or in the End setter.
			set
			{
				shStart = value;
			}
		}
        /// <summary>
        /// 返回或设置时间段终点。
        /// </summary>
        public short End
        {
            get
            {
                return shEnd;
            }
            set
            {
                shEnd = value;
            }
        }
		
		/// <summary>
		/// 返回时间段长度。
		/// </summary>
		public short Length
		{
			get
			{
				// Recomputed from the current start and end on every read rather than taken from
				// the stored length, so it stays in step with the Start and End setters; 480 to
				// 540 gives 60.
				return (short)(shEnd - shStart);
			}
		}
        /// <summary>
        /// 返回或设置时间段类型。
        /// </summary>
        public EnumTimeRangeType TimeRangeType
        {
            get
            {
                return enType;
            }
            set
            {
                enType = value;
            }
        }
        /// <summary>
        /// 返回或设置时间段子标识。
        /// </summary>
        public short SubType
        {
            get
            {
                return shSubType;
            }
            set
            {
                shSubType = value;
            }
        }
        // 用于根据长短进行排序的排序方式。
        public static IComparer SortOnLegth()
        {
            // Each call returns a new comparer ordering spans by ascending Length, for use with
            // ArrayList.Sort or Array.Sort.
            return new SortOnTimeRangeLengthHelper();
        }
		// 按照Start属性排序。靠前者645<靠后者680。
        int IComparable.CompareTo(object obj)
        {
            // A non-CTimeRange argument throws InvalidCastException, and a null one throws
            // NullReferenceException when Start is read.
            CTimeRange comparedTimeRange = (CTimeRange)obj;
            // Only Start is compared, so spans with equal starts compare as 0 whatever their ends
            // or types; because ArrayList.Sort is not stable, such spans can come out in either
            // order.
            return this.Start.CompareTo(comparedTimeRange.Start);
        }

		/// <summary>
		/// 与一个比本对象时间长度短的时间段比较，
		/// 该方法功能：本对象的各个边框是否与传入的参数
		/// 时间段对象边框重合。算法：多种分解组合。
		/// </summary>
		/// <param name="timeRange">比本对象时间长度短的另一时间段</param>
		/// <returns>比较结果。见CompareResult结构。</returns>
		public TimeRangeCompareResult CompareWithRange(CTimeRange timeRange)
		{
			// In the positions, In names a piece of this span and Out a piece of timeRange, each
			// by side. The checks below are separate ifs rather than else-ifs, so a later match
			// overwrites an earlier one.
			TimeRangeCompareResult result = new TimeRangeCompareResult();
			// Positive when this span is longer and negative when it is shorter; the shared-edge
			// and containment cases further down are chosen by this sign.
			int subBetweenLength = this.Length - timeRange.Length;	
	
			// The comparand ends at or before this span's start, so spans that merely touch count
			// as disjoint.
			if(timeRange.End <= this.shStart)//all from left
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
			}
			// The comparand starts at or after this span's end.
			if(this.End <= timeRange.Start)//all from right
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
			}
			
			//过两边

			if(this.shStart < timeRange.End && this.shStart > timeRange.Start//left all
				&& this.shEnd > timeRange.End)///out left right
			{
				// The comparand starts before this span and ends inside it: its left piece sticks
				// out (OutLeft), this span's right piece stays uncovered (InRight), and the shared
				// part sits at this span's left. Example: this 480-600 against 420-540 shares
				// 480-540.
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.InRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
			}
			
			if(this.End > timeRange.Start && this.End < timeRange.End//right all
				&& this.Start < timeRange.Start)//in left out right
			{
				// Mirror case: this span starts first and the comparand runs past its end.
				// Example: this 480-600 against 540-660 gives InLeft 480-540, shared 540-600 and
				// OutRight 600-660.
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.OutRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
			}
			
			//完全相同

			if(this.Length == timeRange.Length 
				&& this.Start == timeRange.Start
				&& this.End == timeRange.End)
			{
				// Identical spans give one shared part and no leftover; NoneOverlapPosition is not
				// assigned in this block.
				result.OverlapCount        = 1;
				result.NoneOverlapCount    = 0;
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
			} 

			
			//than > 0
			if(subBetweenLength > 0)
			{
				// Same start with this span longer: only its right end is uncovered.
				if(this.Start == timeRange.Start && this.End > timeRange.End)	//temp right part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
				}
				
				// Same end with this span longer: only its left end is uncovered.
				if(this.Start < timeRange.Start && this.End == timeRange.End)	//temp left part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
				}
				
				// The comparand lies strictly inside this span and leaves an uncovered piece on
				// each side, e.g. this 480-720 against 540-600 leaves 480-540 and 600-720.
				if(this.Start < timeRange.Start && this.End > timeRange.End)	//3 parts
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InMiddle};
				}
			}

			//than < 0

			if(subBetweenLength < 0)
			{	
				// This span is shorter and shares the start, so it is fully covered
				// (OverThoroughly) and the comparand's right end remains.
				if(this.Start == timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
				}
				
				// Shorter with the same end: fully covered, with the comparand's left end
				// remaining.
				if(this.Start > timeRange.Start && this.End == timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
				}
				
				// Strictly inside the comparand: fully covered, with comparand pieces left on both
				// sides.
				if(this.Start > timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
				}
			}
			
			// When no block matched, the result goes back as constructed. Zero-length spans can
			// match two blocks: this 600-660 against 600-600 first matches the all-from-left
			// check, and the same-start check then overwrites it with InRight.
			return result;
		}
		
		
		
		/// <summary>
		/// 与一个比本对象时间长度短的时间段比较，
		/// 该方法功能：本对象的各个边框是否与传入的参数
		/// 时间段对象边框重合。算法：多种分解组合。
		/// </summary>
		/// <param name="timeRange">比本对象时间长度短的另一时间段</param>
		/// <param name="overlapLength">交叉时间的长度（已废）</param>
		/// <returns>比较结果。见CompareResult结构。</returns>
		public TimeRangeCompareResult CompareWithRange(CTimeRange timeRange,out short overlapLength)
		{
			TimeRangeCompareResult result = new TimeRangeCompareResult();
			// Stays 0 for disjoint spans or when no block matches; otherwise it ends as the length
			// of the shared part.
			overlapLength = 0;
			int subBetweenLength = this.Length - timeRange.Length;	

			if(timeRange.End <= this.shStart)//all from left
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
			}
			if(this.End <= timeRange.Start)//all from right
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
			}
			
			//过两边

			if(this.shStart < timeRange.End && this.shStart > timeRange.Start//left all
				&& this.shEnd > timeRange.End)///out left right
			{
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.InRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
				// The shared part runs from this span's start to the comparand's end: this 480-600
				// against 420-540 gives 540 - 480 = 60.
				overlapLength              = (short)(timeRange.End - this.Start);
			}
			
			if(this.End > timeRange.Start && this.End < timeRange.End//right all
				&& this.Start < timeRange.Start)//in left out right
			{
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.OutRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
				// This 480-600 against 540-660 gives 600 - 540 = 60.
				overlapLength              = (short)(this.End - timeRange.Start);
			}
			
			//完全相同

			if(this.Length == timeRange.Length 
				&& this.Start == timeRange.Start
				&& this.End == timeRange.End)
			{
				result.OverlapCount        = 1;
				result.NoneOverlapCount    = 0;
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
				overlapLength              = (short)(this.shEnd - this.shStart);
			} 

			
			//than > 0
			if(subBetweenLength > 0)
			{
				if(this.Start == timeRange.Start && this.End > timeRange.End)	//temp right part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
					// The comparand lies within this span, so its whole length is shared.
					overlapLength              = (short)(timeRange.End - timeRange.Start);
				}
				
				if(this.Start < timeRange.Start && this.End == timeRange.End)	//temp left part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
					overlapLength              = (short)(timeRange.End - timeRange.Start);
				}
				
				if(this.Start < timeRange.Start && this.End > timeRange.End)	//3 parts
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InMiddle};
					overlapLength              = (short)(timeRange.End - timeRange.Start);
				}
			}

			//than < 0

			if(subBetweenLength < 0)
			{	
				if(this.Start == timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					// This span lies within the comparand, so its own length is shared.
					overlapLength              = (short)(this.shEnd - this.shStart);
				}
				
				if(this.Start > timeRange.Start && this.End == timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					overlapLength              = (short)(this.shEnd - this.shStart);
				}
				
				if(this.Start > timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					overlapLength              = (short)(this.shEnd - this.shStart);
				}
			}
			
			return result;
		}

		/// <summary>
		/// 与一个比本对象时间长度短的时间段比较，
		/// 该方法功能：本对象的各个边框是否与传入的参数
		/// 时间段对象边框重合。算法：多种分解组合。
		/// </summary>
		/// <param name="timeRange">比本对象时间长度短的另一时间段</param>
		/// <param name="overlapParts">交叉的时间段们</param>
		/// <param name="noneOverlapParts">不交叉的时间段们</param>
		/// <returns></returns>
		public TimeRangeCompareResult CompareWithRange(CTimeRange timeRange,out CTimeRange[] overlapParts,out CTimeRange[] noneOverlapParts)
		{
			TimeRangeCompareResult result = new TimeRangeCompareResult();
			// Each array stays null when no block fills it: overlapParts for disjoint spans and
			// noneOverlapParts for identical ones. Every piece is a new span of type Unknown, and
			// two pieces are ordered left to right, matching NoneOverlapPosition by index.
			overlapParts = null;
			noneOverlapParts = null;
			int subBetweenLength = this.Length - timeRange.Length;	

			if(timeRange.End <= this.shStart)//all from left
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
				// The disjoint case hands back a copy of the whole comparand as the single
				// uncovered piece.
				noneOverlapParts			= new CTimeRange[]{new CTimeRange(timeRange.Start,timeRange.End)};
			}
			if(this.End <= timeRange.Start)//all from right
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
				noneOverlapParts			= new CTimeRange[]{new CTimeRange(timeRange.Start,timeRange.End)};
			}
			
			//过两边

			if(this.shStart < timeRange.End && this.shStart > timeRange.Start//left all
				&& this.shEnd > timeRange.End)///out left right
			{
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.InRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
				// Example: this 480-600 against 420-540 yields uncovered 420-480 and 540-600, and
				// shared 480-540.
				noneOverlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,this.Start),new CTimeRange(timeRange.End,this.End)};
				overlapParts = new CTimeRange[]{new CTimeRange(this.Start,timeRange.End)};
			}
			
			if(this.End > timeRange.Start && this.End < timeRange.End//right all
				&& this.Start < timeRange.Start)//in left out right
			{
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.OutRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
				noneOverlapParts = new CTimeRange[]{new CTimeRange(this.shStart,timeRange.Start),new CTimeRange(this.shEnd,timeRange.End)};
				overlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,this.shEnd)};
			}
			
			//完全相同

			if(this.Length == timeRange.Length 
				&& this.Start == timeRange.Start
				&& this.End == timeRange.End)
			{
				result.OverlapCount        = 1;
				result.NoneOverlapCount    = 0;
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
				// Identical spans give one shared copy and leave noneOverlapParts null, which
				// CompareMultipleSortedRangesOfTwoKind reads as both spans being used up.
				overlapParts = new CTimeRange[]{new CTimeRange(this.shStart,this.shEnd)};
			} 

			
			//than > 0
			if(subBetweenLength > 0)
			{
				if(this.Start == timeRange.Start && this.End > timeRange.End)	//temp right part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};

					noneOverlapParts = new CTimeRange[]{new CTimeRange(timeRange.End,this.shEnd)};
					overlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,timeRange.End)};
				}
				
				if(this.Start < timeRange.Start && this.End == timeRange.End)	//temp left part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
					noneOverlapParts = new CTimeRange[]{new CTimeRange(this.Start,timeRange.Start)};
					overlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,timeRange.End)};
				}
				
				if(this.Start < timeRange.Start && this.End > timeRange.End)	//3 parts
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InMiddle};
					// The left and right remainders of this span, around the comparand, which is
					// kept whole as the shared part.
					noneOverlapParts = new CTimeRange[]{new CTimeRange(this.Start,timeRange.Start),new CTimeRange(timeRange.End,this.shEnd)};
					overlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,timeRange.End)};
				}
			}

			//than < 0

			if(subBetweenLength < 0)
			{	
				if(this.Start == timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					// The shared part is all of this span; the comparand's tail beyond this span's
					// end is the leftover.
					noneOverlapParts = new CTimeRange[]{new CTimeRange(this.End,timeRange.End)};
					overlapParts = new CTimeRange[]{new CTimeRange(this.Start,this.End)};
				}
				
				if(this.Start > timeRange.Start && this.End == timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					noneOverlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,this.shStart)};
					overlapParts = new CTimeRange[]{new CTimeRange(this.Start,this.End)};
				}
				
				if(this.Start > timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					noneOverlapParts = new CTimeRange[]{new CTimeRange(timeRange.Start,this.shStart),new CTimeRange(this.shEnd,timeRange.End)};
					overlapParts = new CTimeRange[]{new CTimeRange(this.Start,this.End)};
				}
			}
			
			return result;
		}

		/// <summary>
		/// 与一个比本对象时间长度短的时间段比较，
		/// 该方法功能：本对象的各个边框是否与传入的参数
		/// 时间段对象边框重合。算法：多种分解组合。
		/// </summary>
		/// <param name="timeRange">比本对象时间长度短的另一时间段</param>
		/// <param name="overlapParts">交叉的时间段们</param>
		/// <param name="noneOverlapParts">不交叉的时间段们</param>
		/// <returns></returns>
		public TimeRangeCompareResult CompareWithRange(CTimeRange timeRange,ref ArrayList overlapParts,ref ArrayList noneOverlapParts)
		{
			TimeRangeCompareResult result = new TimeRangeCompareResult();
			// Lists passed in are cleared and reused, and null ones are replaced by new lists,
			// which the caller sees through ref.
			if(overlapParts != null)
				overlapParts.Clear();
			else
				overlapParts = new ArrayList();
			if(noneOverlapParts != null)
				noneOverlapParts.Clear();
			else
				noneOverlapParts = new ArrayList();
			int subBetweenLength = this.Length - timeRange.Length;	

			// Pieces are appended to the lists rather than assigned, so where two blocks match,
			// both add their pieces.
			if(timeRange.End <= this.shStart)//all from left
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
				noneOverlapParts.Add(new CTimeRange(timeRange.Start,timeRange.End));
			}
			if(this.End <= timeRange.Start)//all from right
			{
				result.NoneOverlapCount    = 1;
				result.OverlapCount        = 0;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
				noneOverlapParts.Add(new CTimeRange(timeRange.Start,timeRange.End));
			}
			
			//过两边

			if(this.shStart < timeRange.End && this.shStart > timeRange.Start//left all
				&& this.shEnd > timeRange.End)///out left right
			{
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.InRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
				// Appended left to right so that noneOverlapParts[i] lines up with
				// NoneOverlapPosition[i], which GetSubtractedRangesFrom relies on.
				noneOverlapParts.Add(new CTimeRange(timeRange.Start,this.Start));
				noneOverlapParts.Add(new CTimeRange(timeRange.End,this.End));
				overlapParts.Add(new CTimeRange(this.Start,timeRange.End));
			}
			
			if(this.End > timeRange.Start && this.End < timeRange.End//right all
				&& this.Start < timeRange.Start)//in left out right
			{
				result.NoneOverlapCount    = 2;
				result.OverlapCount        = 1;
				result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.OutRight};
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
				noneOverlapParts.Add(new CTimeRange(this.shStart,timeRange.Start));
				noneOverlapParts.Add(new CTimeRange(this.shEnd,timeRange.End));
				overlapParts.Add(new CTimeRange(timeRange.Start,this.shEnd));
			}
			
			//完全相同

			if(this.Length == timeRange.Length 
				&& this.Start == timeRange.Start
				&& this.End == timeRange.End)
			{
				result.OverlapCount        = 1;
				result.NoneOverlapCount    = 0;
				result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
				overlapParts.Add(new CTimeRange(this.shStart,this.shEnd));
			} 

			
			//than > 0
			if(subBetweenLength > 0)
			{
				if(this.Start == timeRange.Start && this.End > timeRange.End)	//temp right part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InLeft};
					noneOverlapParts.Add(new CTimeRange(timeRange.End,this.shEnd));
					overlapParts.Add(new CTimeRange(timeRange.Start,timeRange.End));
				}
				
				if(this.Start < timeRange.Start && this.End == timeRange.End)	//temp left part
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InRight};
					noneOverlapParts.Add(new CTimeRange(this.Start,timeRange.Start));
					overlapParts.Add(new CTimeRange(timeRange.Start,timeRange.End));
				}
				
				if(this.Start < timeRange.Start && this.End > timeRange.End)	//3 parts
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.InLeft,EnumOverlap.InRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.InMiddle};
					noneOverlapParts.Add(new CTimeRange(this.Start,timeRange.Start));
					noneOverlapParts.Add(new CTimeRange(timeRange.End,this.shEnd));
					overlapParts.Add(new CTimeRange(timeRange.Start,timeRange.End));
				}
			}

			//than < 0

			if(subBetweenLength < 0)
			{	
				if(this.Start == timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					noneOverlapParts.Add(new CTimeRange(this.End,timeRange.End));
					overlapParts.Add(new CTimeRange(this.Start,this.End));
				}
				
				if(this.Start > timeRange.Start && this.End == timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 1;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					noneOverlapParts.Add(new CTimeRange(timeRange.Start,this.shStart));
					overlapParts.Add(new CTimeRange(this.Start,this.End));
				}
				
				if(this.Start > timeRange.Start && this.End < timeRange.End)
				{
					result.OverlapCount        = 1;
					result.NoneOverlapCount    = 2;
					result.NoneOverlapPosition = new EnumOverlap[]{EnumOverlap.OutLeft,EnumOverlap.OutRight};
					result.OverlapPosition     = new EnumOverlap[]{EnumOverlap.OverThoroughly};
					noneOverlapParts.Add(new CTimeRange(timeRange.Start,this.shStart));
					noneOverlapParts.Add(new CTimeRange(this.shEnd,timeRange.End));
					overlapParts.Add(new CTimeRange(this.Start,this.End));
				}
			}
			
			return result;
		}
		
		/// <summary>
		/// 移除长度为0的时间段。
		/// </summary>
		/// <param name="ranges"></param>
		/// <returns></returns>
		internal static CTimeRange[] RemoveZeroLengthRanges(CTimeRange[] ranges)
		{
			// Returns null for null input and when nothing is left, never an empty array.
			if(ranges != null)
			{
				// Kept spans are the same instances as in the input, in the same order; a null
				// element throws NullReferenceException when its Length is read.
				System.Collections.Generic.List<CTimeRange>  list = new System.Collections.Generic.List<CTimeRange>();
				foreach(CTimeRange range in ranges)
				{
					// Only lengths of exactly zero are dropped; negative ones are kept.
					if(range.Length != 0)
						list.Add(range);
				}
				return list.Count != 0 ? list.ToArray() : null;
			}
			else
				return null;
		}
		/// <summary>
		/// 多对多对比排班时间段
		/// 排班时间段1（高亮、深色背景）
		/// 排班时间段2（普通）
		/// </summary>
		/// <param name="arFirstTimeRanges">排班时间段1数组</param>
		/// <param name="arSecondTimeRanges">排班时间段2数组</param>
		/// <param name="arOverlapTimeRanges">两数组中交叉部分数组</param>
		/// <param name="arOnlyFirstTimeRanges">属于时间段1数组的部分</param>
		/// <param name="arOnlySecondTimeRanges">属于时间段2数组的部分</param>
		public static void CompareMultipleSortedRangesOfTwoKind(ArrayList arFirstTimeRanges,ArrayList arSecondTimeRanges,ref ArrayList arOverlapTimeRanges,ref ArrayList arOnlyFirstTimeRanges,ref ArrayList arOnlySecondTimeRanges)
		{
			// True while the carried span, firstTempTimeRange, counts as first-group, so its
			// unshared pieces go to arOnlyFirstTimeRanges.
			bool firstRangeInAddAfterSplitting = true;	//是否以第一时间段数据加入结果
			// True when firstTempTimeRange already holds a span to compare, either the earliest
			// sorted span or a leftover carried from the previous pass. When false, the loop takes
			// the span at i as the new carry and the one after it as the comparand.
			bool bLoopAfterSplitting = false;
			CTimeRange firstTempTimeRange= new CTimeRange(0,0), secondTempTimeRange = new CTimeRange(0,0);
			ArrayList allTimeRanges = new ArrayList();		//所有时间段的集合
			TimeRangeCompareResult comResult = new TimeRangeCompareResult();
			// Refilled by the array overload of CompareWithRange on every pass.
			CTimeRange [] overlapParts = null, noneOverlapParts = null;
			
			// The three output lists must be non-null, since results are added to them, not
			// assigned. With one group empty, the same span objects of the other group are added
			// as they are; ToArray(typeof(CTimeRange)) throws InvalidCastException on an element
			// of another type.
			if(arFirstTimeRanges.Count == 0)
			{
				//　以arSecondTimeRanges中形式添加

				arOnlySecondTimeRanges.AddRange(arSecondTimeRanges.ToArray(typeof(CTimeRange)));

				return;
			}
			if(arSecondTimeRanges.Count == 0)
			{
				//　以arFirstTimeRanges中形式添加

				arOnlyFirstTimeRanges.AddRange(arFirstTimeRanges.ToArray(typeof(CTimeRange)));
				return;
			}
			
			//排序
			allTimeRanges.AddRange(arFirstTimeRanges);
			// Group membership is decided by comparing TimeRangeType with the type of element 0 of
			// each group, so each group needs one type shared by all its spans and differing from
			// the other group's.
			EnumTimeRangeType firstTimeRangeType = ((CTimeRange)arFirstTimeRanges[0]).TimeRangeType;
			allTimeRanges.AddRange(arSecondTimeRanges);
			EnumTimeRangeType secondTimeRangeType = ((CTimeRange)arSecondTimeRanges[0]).TimeRangeType;

			// Sorts by Start only, interleaving the two groups along the timeline.
			allTimeRanges.Sort();
			// The earliest span becomes the first carry, which is why the loop starts at index 1,
			// its comparand.
			firstTempTimeRange = (CTimeRange)allTimeRanges[0];
			if(firstTimeRangeType == firstTempTimeRange.TimeRangeType)
			{
				firstRangeInAddAfterSplitting = true;
			}
			else
			{
				firstRangeInAddAfterSplitting = false;
			}
			bLoopAfterSplitting = true;
			//时间段数组循环开始
			for(int i = 1; i < allTimeRanges.Count; i++)
			{
				// Both previous spans were used up, so a new carry is taken from index i and i
				// moves on to its comparand; the inner bound check always holds, since the for
				// condition has just checked i.
				if(!bLoopAfterSplitting)
				{
					if(i < allTimeRanges.Count)
					{
						firstTempTimeRange = (CTimeRange)allTimeRanges[i];
						if(firstTimeRangeType == firstTempTimeRange.TimeRangeType)
							firstRangeInAddAfterSplitting = true;
						else
							firstRangeInAddAfterSplitting = false;
						i++;
					}
				}
				// With no comparand left, the carry is the last piece: a copy goes to its group
				// and the method ends. Example: with five sorted spans where 0 and 1, then 2 and
				// 3, are identical pairs, span 4 becomes the carry at i = 4, i moves to 5 and span
				// 4 is stored alone.
				if(i < allTimeRanges.Count)
				{
					secondTempTimeRange = (CTimeRange)allTimeRanges[i];
				}
				else
				{					
					if(firstRangeInAddAfterSplitting)
						arOnlyFirstTimeRanges.Add(new CTimeRange(firstTempTimeRange));
					else
						arOnlySecondTimeRanges.Add(new CTimeRange(firstTempTimeRange));
					return;
				}
				
				// The carry is this and the comparand is timeRange, so In positions name the
				// carry's pieces and Out positions the comparand's.
				comResult = firstTempTimeRange.CompareWithRange(secondTempTimeRange,
					out overlapParts,
					out noneOverlapParts);		//比较
				// Zero-length shared parts, such as a zero-length span can produce, are dropped
				// before recording; every shared part added has type Unknown.
				overlapParts = RemoveZeroLengthRanges(overlapParts);
				if(overlapParts != null && overlapParts.Length != 0)
					arOverlapTimeRanges.AddRange(overlapParts);
				// Null or empty leftovers mean identical spans: the shared part is already
				// recorded, both spans are spent, and the next pass starts a fresh carry.
				if(noneOverlapParts == null || noneOverlapParts.Length == 0)//两者完全相同,没有“TO分割”
				{
					bLoopAfterSplitting = false;
					continue;
				}
				switch(comResult.NoneOverlapCount)
				{
					// A zero leftover count with some overlap adds nothing more; with no overlap
					// either, it throws.
					case 0:
						if(comResult.OverlapCount == 0)//出现意外！！！应该不可能出现！
							throw new Exception("Fatal Error In Calculation Engine Core Code!!");
						break;
					case 1:
						switch(comResult.NoneOverlapPosition[0])
						{
							// The comparand shares the carry's end, so the carry's left remainder
							// is unshared and both spans are spent. Example: first-group 480-600
							// against 540-600 stores 480-540 as first-only, with 540-600 already
							// recorded as shared.
							case EnumOverlap.InLeft:
								if(firstRangeInAddAfterSplitting)
								{
									CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
									tempTimeRange.TimeRangeType = firstTimeRangeType;
									arOnlyFirstTimeRanges.Add(tempTimeRange);//不属于第二组
								}
								else
								{
									CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
									tempTimeRange.TimeRangeType = secondTimeRangeType;
									arOnlySecondTimeRanges.Add(tempTimeRange);//不属于第一组
								}
								bLoopAfterSplitting = false;
								break;
							// The comparand shares the carry's start and is shorter: the carry's
							// right remainder keeps the carry's group and becomes the new carry
							// while spans remain, otherwise it is stored. Example: first 480-600
							// against second 480-540 carries 540-600 as first.
							case EnumOverlap.InRight:
								if(firstRangeInAddAfterSplitting)
								{
									CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
									tempTimeRange.TimeRangeType = firstTimeRangeType;
									if(i+1 < allTimeRanges.Count)
									{
										firstTempTimeRange = tempTimeRange;
										firstRangeInAddAfterSplitting = true;
										bLoopAfterSplitting = true;
									}
									else
									{
										arOnlyFirstTimeRanges.Add(tempTimeRange);//不属于第二组
										bLoopAfterSplitting = false;
									}
								}
								else
								{
									CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
									tempTimeRange.TimeRangeType = secondTimeRangeType;
									if(i+1 < allTimeRanges.Count)
									{
										firstTempTimeRange = tempTimeRange;
										firstRangeInAddAfterSplitting = false;
										bLoopAfterSplitting = true;
									}
									else
									{
										arOnlySecondTimeRanges.Add(tempTimeRange);//不属于第一组
										bLoopAfterSplitting = false;
									}

								}
								break;
							// OutRight covers two situations, told apart by the overlap count. One
							// shared part means the carry is shorter and shares the comparand's
							// start, leaving the comparand's tail. None means the spans are
							// disjoint, and noneOverlapParts[0] is a copy of the whole comparand.
							case EnumOverlap.OutRight:
								CTimeRange temp = new CTimeRange(noneOverlapParts[0]);

								if(overlapParts != null && overlapParts.Length == 1)
								{
									// The tail is typed for the group opposite the carry's, and
									// the flag flips to match. Example: first 480-540 against
									// second 480-600 carries 540-600 as second.
									if(firstRangeInAddAfterSplitting)
									{
										temp.TimeRangeType = secondTimeRangeType;
										if(i+1 < allTimeRanges.Count)
										{
											firstTempTimeRange = temp;
											bLoopAfterSplitting = true;
											firstRangeInAddAfterSplitting = false;
										}
										else
										{
											arOnlySecondTimeRanges.Add(temp);//不属于第一组
											bLoopAfterSplitting = false;
										}
									}
									else
									{
										temp.TimeRangeType = firstTimeRangeType;
										if(i+1 < allTimeRanges.Count)
										{
											firstTempTimeRange = temp;
											firstRangeInAddAfterSplitting = true;
											bLoopAfterSplitting = true;
										}
										else
										{
											arOnlyFirstTimeRanges.Add(temp);//不属于第二组
											bLoopAfterSplitting = false;
										}
									}
								}
								else
								{
									// Disjoint: the whole carry is unshared and stored in its
									// group, and the comparand copy becomes the next carry.
									// Example: first 480-540 and second 600-660 store 480-540 as
									// first-only and carry 600-660 as second.
									if(firstRangeInAddAfterSplitting)
									{
										
										arOnlyFirstTimeRanges.Add(new CTimeRange(firstTempTimeRange));

										// The comparand copy is typed by comparing its own type
										// with the carry's, since it may come from either group.
										if(firstTempTimeRange.TimeRangeType != secondTempTimeRange.TimeRangeType)
											temp.TimeRangeType = secondTimeRangeType;
										else
											temp.TimeRangeType = firstTimeRangeType;
										if(i+1 < allTimeRanges.Count)
										{
											firstTempTimeRange = temp;
											// The flag is recomputed from the type just assigned
											// rather than flipped, because the new carry may stay
											// in the same group.
											if(temp.TimeRangeType == firstTimeRangeType)
												firstRangeInAddAfterSplitting = true;
											else
												firstRangeInAddAfterSplitting = false;
											bLoopAfterSplitting = true;
										}
										else
										{
											if(temp.TimeRangeType == firstTimeRangeType)
											{
												arOnlyFirstTimeRanges.Add(temp);//不属于第二组
												firstRangeInAddAfterSplitting = true;
											}
											else
											{
												arOnlySecondTimeRanges.Add(temp);//不属于第一组
												firstRangeInAddAfterSplitting = false;
											}
											bLoopAfterSplitting = false;
										}
									}
									else
									{
										// Same as the branch above, with the carry in the second
										// group.
										arOnlySecondTimeRanges.Add(new CTimeRange(firstTempTimeRange));
										if(firstTempTimeRange.TimeRangeType != secondTempTimeRange.TimeRangeType)
											temp.TimeRangeType = firstTimeRangeType;
										else
											temp.TimeRangeType = secondTimeRangeType;
										if(i+1 < allTimeRanges.Count)
										{
											firstTempTimeRange = temp;
											if(temp.TimeRangeType == firstTimeRangeType)
												firstRangeInAddAfterSplitting = true;
											else
												firstRangeInAddAfterSplitting = false;
											bLoopAfterSplitting = true;
										}
										else
										{
											if(temp.TimeRangeType == firstTimeRangeType)
											{
												arOnlyFirstTimeRanges.Add(temp);//不属于第二组
												firstRangeInAddAfterSplitting = true;
											}
											else
											{
												arOnlySecondTimeRanges.Add(temp);//不属于第一组
												firstRangeInAddAfterSplitting = false;
											}
											bLoopAfterSplitting = false;
										}
									}
								}

								break;
							default:
								// OutLeft, a comparand piece before the carry, has no handling
								// here.
								throw new Exception("Fatal Error In Calculation Engine Core Code!!");
						}
						break;
					case 2:
						// The comparand lies strictly inside the carry: the left remainder is
						// stored for the carry's group, and the right remainder, same group, is
						// carried or stored. Example: first 480-720 against second 540-600 stores
						// 480-540 and carries 600-720 as first.
						if(comResult.NoneOverlapPosition[0] == EnumOverlap.InLeft 
							&& comResult.NoneOverlapPosition[1] == EnumOverlap.InRight)
						{
							if(firstRangeInAddAfterSplitting)
							{
								CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
								tempTimeRange.TimeRangeType = firstTimeRangeType;
								arOnlyFirstTimeRanges.Add(tempTimeRange);//不属于第二组
								firstRangeInAddAfterSplitting = true;
								tempTimeRange = new CTimeRange(noneOverlapParts[1]);
								tempTimeRange.TimeRangeType = firstTimeRangeType;
								if(i+1 < allTimeRanges.Count)
								{
									firstTempTimeRange = tempTimeRange;
									bLoopAfterSplitting = true;
								}
								else
								{
									arOnlyFirstTimeRanges.Add(tempTimeRange);//不属于第二组
									bLoopAfterSplitting = false;
								}
							}
							else
							{
								CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
								tempTimeRange.TimeRangeType = secondTimeRangeType;
								arOnlySecondTimeRanges.Add(tempTimeRange);//不属于第一组
								firstRangeInAddAfterSplitting = false;
								tempTimeRange = new CTimeRange(noneOverlapParts[1]);
								tempTimeRange.TimeRangeType = secondTimeRangeType;
								if(i+1 < allTimeRanges.Count)
								{
									firstTempTimeRange = tempTimeRange;
									bLoopAfterSplitting = true;
								}
								else
								{
									arOnlySecondTimeRanges.Add(tempTimeRange);//不属于第一组
									bLoopAfterSplitting = false;
								}
							}
						}
						else
						{
							// Partial overlap with the comparand running past the carry's end: the
							// carry's left remainder is stored for its group, and the comparand's
							// tail is carried, typed for the opposite group. Example: first
							// 480-600 against second 540-660 stores 480-540 as first-only, 540-600
							// as shared, and carries 600-660 as second.
							if(comResult.NoneOverlapPosition[0] == EnumOverlap.InLeft 
								&& comResult.NoneOverlapPosition[1] == EnumOverlap.OutRight)
							{
								if(firstRangeInAddAfterSplitting)
								{
									CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
									tempTimeRange.TimeRangeType = firstTimeRangeType;
									arOnlyFirstTimeRanges.Add(tempTimeRange);//不属于第二组
									tempTimeRange = new CTimeRange(noneOverlapParts[1]);
									tempTimeRange.TimeRangeType = secondTimeRangeType;
									if(i+1 < allTimeRanges.Count)
									{
										firstTempTimeRange = tempTimeRange;
										firstRangeInAddAfterSplitting = false;
										bLoopAfterSplitting = true;
									}
									else
									{
										arOnlySecondTimeRanges.Add(tempTimeRange);//不属于第一组
										bLoopAfterSplitting = false;
									}
								}
								else
								{
									CTimeRange tempTimeRange = new CTimeRange(noneOverlapParts[0]);
									tempTimeRange.TimeRangeType = secondTimeRangeType;
									arOnlySecondTimeRanges.Add(tempTimeRange);//不属于第一组
									tempTimeRange = new CTimeRange(noneOverlapParts[1]);
									tempTimeRange.TimeRangeType = firstTimeRangeType;
									if(i+1 < allTimeRanges.Count)
									{
										firstTempTimeRange = tempTimeRange;
										firstRangeInAddAfterSplitting = true;
										bLoopAfterSplitting = true;
									}
									else
									{
										arOnlyFirstTimeRanges.Add(tempTimeRange);//不属于第二组
										bLoopAfterSplitting = false;
									}
								}
							}
							else
							{
								// Any other pair throws, such as {OutLeft, InRight}. That pair
								// arises when a carried piece starts after its comparand, e.g.
								// first 480-720 against second-group 540-600 and 570-660, which
								// overlap each other: the carry 600-720 then meets 570-660.
								throw new Exception("Fatal Error In Calculation Engine Core Code!!");
							}
						}
						break;
					default:
						// Each block of CompareWithRange sets a count of 0, 1 or 2, so any other
						// value throws.
						throw new Exception("Fatal Error In Calculation Engine Core Code!!");
				}
			}			
		}


		/// <summary>
		/// 六.　指定时间段减去指定时间段块
		/// </summary>
		/// <param name="timeRange"></param>
		/// <returns></returns>
		public ArrayList GetSubtractedRangesFrom(CTimeRange timeRange)
		{
			ArrayList arSubtractedRanges = new ArrayList();
			ArrayList noneOverlapParts = null;
			ArrayList overlapParts = null;
			// Disjoint or merely touching spans leave this span whole, returned as a new span with
			// its type and a SubType of -1.
			if((timeRange.End <= this.Start) || (timeRange.Start >= this.End))
			{
				arSubtractedRanges.Add(new CTimeRange(this.Start,this.End,this.enType));
				return arSubtractedRanges;
			}
			else
			{
				TimeRangeCompareResult retVal = this.CompareWithRange(timeRange,ref overlapParts,ref noneOverlapParts);
				// Zero leftovers occur only for identical spans. When this span lies inside the
				// subtracted one, the leftovers are OutLeft or OutRight pieces, which the switch
				// below skips, so the list also stays empty: 540-600 minus 480-660 returns
				// nothing.
				if(retVal.NoneOverlapCount == 0)//　若时间段被完全覆盖则返回空集合
				{
					return arSubtractedRanges;
				}
				// Index i lines up with the list because the list overload appends pieces in the
				// order of NoneOverlapPosition. Example: 480-600 minus 420-540 skips OutLeft at 0
				// and keeps InRight 540-600 at 1; 480-720 minus 540-600 gives 480-540 and 600-720.
				for(int i=0; i<retVal.NoneOverlapCount; ++i)
				{
					switch(retVal.NoneOverlapPosition[i])
					{
						case EnumOverlap.InLeft:
						case EnumOverlap.InRight:
							// The pieces keep this span's type, as a span left whole does.
							arSubtractedRanges.Add(new CTimeRange(
								((CTimeRange)noneOverlapParts[i]).Start,
								((CTimeRange)noneOverlapParts[i]).End,
								this.enType));
							break;
					}
				}
				return arSubtractedRanges;
			}
		}

		
		

		/// <summary>
		/// 四.　集合时间段减去指定时间段块
		/// </summary>
		/// <param name="arRanges"></param>
		/// <param name="ctrRange"></param>
		/// <returns></returns>
		public ArrayList SubtractMultipleRangesFromRange(ArrayList arRanges,CTimeRange ctrRange)
		{
			// Reads nothing from the instance it is called on; every element of arRanges must be a
			// CTimeRange, or the foreach cast throws InvalidCastException.
			ArrayList arAll = new ArrayList();
			ArrayList arTemp = new ArrayList();
			foreach(CTimeRange ctr in arRanges)
			{
				
				// Each result holds at most two pieces, a left and a right remainder, and they are
				// appended in the order of arRanges, left piece first.
				arTemp = ctr.GetSubtractedRangesFrom(ctrRange);
				if(arTemp != null)
				{
					if(arTemp.Count!=0)
					{
						arAll.Add(arTemp[0]);
						if(arTemp.Count == 2)
						{
							arAll.Add(arTemp[1]);
						}
					}
				}
			}
			// Example: spans 480-600 and 660-720 minus 540-690 give 480-540 and 690-720.
			return arAll;
		}

		/// <summary>
		/// 时间段排序辅助类
		/// </summary>
		private class SortOnTimeRangeLengthHelper : IComparer
		{
			// 靠后者645.Length < 靠前者680.Length。
			int IComparer.Compare( Object a, Object b )
			{
				// Ascending by Length: a 30-minute span sorts before a 60-minute one, and equal
				// lengths compare as 0; arguments that are not CTimeRange throw
				// InvalidCastException.
				CTimeRange timeRangeA = (CTimeRange)a;
				CTimeRange timeRangeB = (CTimeRange)b;
				return timeRangeA.Length.CompareTo(timeRangeB.Length);
			}
		}
	}
}
