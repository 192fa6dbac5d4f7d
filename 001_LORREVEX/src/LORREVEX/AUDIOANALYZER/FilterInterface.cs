/*
 * Exposes one numbered filter slot of an AudioAnalyzerInterface to COM clients as a single object
 * with per-filter properties. Each instance holds only a zero-based slot index and a parent
 * reference; every get or set goes through a switch on that index and reads or writes the matching
 * Filter1…Filter10 property on the parent. No filter data is stored here, so the parent is the
 * single shared store, and any number of FilterInterface objects for the same index see and change
 * the same values. An index outside 0–9 is accepted at construction and only fails when a property
 * is first read or written.
 */
using System;
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    /// <summary>
    /// With ClassInterfaceType.None, COM interop generates no class interface, so COM callers reach
    /// these members only through IFilterInterface; a property added here but not declared on that
    /// interface is not visible to them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class FilterInterface : IFilterInterface
    {
        /// <summary>
        /// Zero-based slot number chosen by the creator; slot n maps to the parent's Filter(n+1)
        /// properties, so index 0 is Filter1 and index 9 is Filter10.
        /// </summary>
        private readonly int index;
        /// <summary>
        /// Owner of all filter state; this class reads and writes through it on every access rather
        /// than keeping a copy, so values never go stale relative to the parent.
        /// </summary>
        private readonly AudioAnalyzerInterface parent;
        /// <summary>
        /// Neither argument is checked. A negative or too-large index is stored as given, and a
        /// null parent only shows up later when a valid index tries to dereference it, which raises
        /// NullReferenceException at that property access.
        /// </summary>
        public FilterInterface(AudioAnalyzerInterface parent, int index)
        {
            this.parent = parent;
            this.index = index;
        }
        /// <summary>
        /// Whether this slot's filter is active on channel 1, kept independently of ActiveCh2 so a
        /// filter can be enabled on one channel, both or neither.
        /// </summary>
        public bool ActiveCh1
        {
            get
            {
                // The switch turns the runtime index into a compile-time property name on the
                // parent, because the parent exposes ten separately named properties rather than
                // an array; each access costs one switch evaluation.
                switch (index)
                {
                    // Index 0 is the first slot, so it maps to Filter1; the same off-by-one
                    // mapping holds in every case of every switch below, e.g. index 3 reaches
                    // Filter4ActiveCh1.
                    case 0:
                        return this.parent.Filter1ActiveCh1;
                    case 1:
                        return this.parent.Filter2ActiveCh1;
                    case 2:
                        return this.parent.Filter3ActiveCh1;
                    case 3:
                        return this.parent.Filter4ActiveCh1;
                    case 4:
                        return this.parent.Filter5ActiveCh1;
                    case 5:
                        return this.parent.Filter6ActiveCh1;
                    case 6:
                        return this.parent.Filter7ActiveCh1;
                    case 7:
                        return this.parent.Filter8ActiveCh1;
                    case 8:
                        return this.parent.Filter9ActiveCh1;
                    case 9:
                        return this.parent.Filter10ActiveCh1;
                    // Reached for any index other than 0–9, such as -1 or 10; it throws a plain
                    // System.Exception with the message "Index out of range", not
                    // ArgumentOutOfRangeException, so callers that catch by type must catch
                    // Exception.
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // The value is handed to the parent unchanged; this layer adds no validation, so
            // whatever the parent property does on assignment is the whole effect of the write.
            set
            {
                // The setter's cases must map each index to the same FilterN property as the
                // getter's cases, or a value written through one slot would be read back from
                // another.
                switch (index)
                {
                    case 0:
                        this.parent.Filter1ActiveCh1 = value;
                        break;
                    case 1:
                        this.parent.Filter2ActiveCh1 = value;
                        break;
                    case 2:
                        this.parent.Filter3ActiveCh1 = value;
                        break;
                    case 3:
                        this.parent.Filter4ActiveCh1 = value;
                        break;
                    case 4:
                        this.parent.Filter5ActiveCh1 = value;
                        break;
                    case 5:
                        this.parent.Filter6ActiveCh1 = value;
                        break;
                    case 6:
                        this.parent.Filter7ActiveCh1 = value;
                        break;
                    case 7:
                        this.parent.Filter8ActiveCh1 = value;
                        break;
                    case 8:
                        this.parent.Filter9ActiveCh1 = value;
                        break;
                    case 9:
                        this.parent.Filter10ActiveCh1 = value;
                        break;
                    // An out-of-range write throws before touching the parent, so a failed set
                    // leaves all ten filters unchanged.
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Channel 2 counterpart of ActiveCh1, routed to the FilterNActiveCh2 properties with the
        /// same index mapping and the same exception on an index outside 0–9.
        /// </summary>
        public bool ActiveCh2
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1ActiveCh2;
                    case 1:
                        return this.parent.Filter2ActiveCh2;
                    case 2:
                        return this.parent.Filter3ActiveCh2;
                    case 3:
                        return this.parent.Filter4ActiveCh2;
                    case 4:
                        return this.parent.Filter5ActiveCh2;
                    case 5:
                        return this.parent.Filter6ActiveCh2;
                    case 6:
                        return this.parent.Filter7ActiveCh2;
                    case 7:
                        return this.parent.Filter8ActiveCh2;
                    case 8:
                        return this.parent.Filter9ActiveCh2;
                    case 9:
                        return this.parent.Filter10ActiveCh2;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // Writing channel 2 leaves the channel 1 flag for the same slot untouched, since each
            // lands on a different parent property.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1ActiveCh2 = value;
                        break;
                    case 1:
                        this.parent.Filter2ActiveCh2 = value;
                        break;
                    case 2:
                        this.parent.Filter3ActiveCh2 = value;
                        break;
                    case 3:
                        this.parent.Filter4ActiveCh2 = value;
                        break;
                    case 4:
                        this.parent.Filter5ActiveCh2 = value;
                        break;
                    case 5:
                        this.parent.Filter6ActiveCh2 = value;
                        break;
                    case 6:
                        this.parent.Filter7ActiveCh2 = value;
                        break;
                    case 7:
                        this.parent.Filter8ActiveCh2 = value;
                        break;
                    case 8:
                        this.parent.Filter9ActiveCh2 = value;
                        break;
                    case 9:
                        this.parent.Filter10ActiveCh2 = value;
                        break;
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Filter kind for this slot as a string; the text is passed through untouched in both
        /// directions, so any set of accepted values, casing rules or null handling belongs to the
        /// parent property.
        /// </summary>
        public string FilterType
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1FilterType;
                    case 1:
                        return this.parent.Filter2FilterType;
                    case 2:
                        return this.parent.Filter3FilterType;
                    case 3:
                        return this.parent.Filter4FilterType;
                    case 4:
                        return this.parent.Filter5FilterType;
                    case 5:
                        return this.parent.Filter6FilterType;
                    case 6:
                        return this.parent.Filter7FilterType;
                    case 7:
                        return this.parent.Filter8FilterType;
                    case 8:
                        return this.parent.Filter9FilterType;
                    case 9:
                        return this.parent.Filter10FilterType;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // A string set here is stored on the parent by reference as given; no trimming or case
            // change happens at this layer.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1FilterType = value;
                        break;
                    case 1:
                        this.parent.Filter2FilterType = value;
                        break;
                    case 2:
                        this.parent.Filter3FilterType = value;
                        break;
                    case 3:
                        this.parent.Filter4FilterType = value;
                        break;
                    case 4:
                        this.parent.Filter5FilterType = value;
                        break;
                    case 5:
                        this.parent.Filter6FilterType = value;
                        break;
                    case 6:
                        this.parent.Filter7FilterType = value;
                        break;
                    case 7:
                        this.parent.Filter8FilterType = value;
                        break;
                    case 8:
                        this.parent.Filter9FilterType = value;
                        break;
                    case 9:
                        this.parent.Filter10FilterType = value;
                        break;
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Lower edge of the slot's frequency range as a double, forwarded to
        /// FilterNFrequencyStart; no ordering against FrequencyStop is checked here, so a start of
        /// 2000 with a stop of 500 passes through to the parent unchanged.
        /// </summary>
        public double FrequencyStart
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1FrequencyStart;
                    case 1:
                        return this.parent.Filter2FrequencyStart;
                    case 2:
                        return this.parent.Filter3FrequencyStart;
                    case 3:
                        return this.parent.Filter4FrequencyStart;
                    case 4:
                        return this.parent.Filter5FrequencyStart;
                    case 5:
                        return this.parent.Filter6FrequencyStart;
                    case 6:
                        return this.parent.Filter7FrequencyStart;
                    case 7:
                        return this.parent.Filter8FrequencyStart;
                    case 8:
                        return this.parent.Filter9FrequencyStart;
                    case 9:
                        return this.parent.Filter10FrequencyStart;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // Setting the start does not touch FrequencyStop, so callers changing both edges issue
            // two separate writes and the parent can briefly see one new edge with one old edge.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1FrequencyStart = value;
                        break;
                    case 1:
                        this.parent.Filter2FrequencyStart = value;
                        break;
                    case 2:
                        this.parent.Filter3FrequencyStart = value;
                        break;
                    case 3:
                        this.parent.Filter4FrequencyStart = value;
                        break;
                    case 4:
                        this.parent.Filter5FrequencyStart = value;
                        break;
                    case 5:
                        this.parent.Filter6FrequencyStart = value;
                        break;
                    case 6:
                        this.parent.Filter7FrequencyStart = value;
                        break;
                    case 7:
                        this.parent.Filter8FrequencyStart = value;
                        break;
                    case 8:
                        this.parent.Filter9FrequencyStart = value;
                        break;
                    case 9:
                        this.parent.Filter10FrequencyStart = value;
                        break;
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Upper edge of the slot's frequency range, forwarded to FilterNFrequencyStop under the
        /// same index mapping; like the start, it accepts any double at this layer, including
        /// negative values and NaN.
        /// </summary>
        public double FrequencyStop
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1FrequencyStop;
                    case 1:
                        return this.parent.Filter2FrequencyStop;
                    case 2:
                        return this.parent.Filter3FrequencyStop;
                    case 3:
                        return this.parent.Filter4FrequencyStop;
                    case 4:
                        return this.parent.Filter5FrequencyStop;
                    case 5:
                        return this.parent.Filter6FrequencyStop;
                    case 6:
                        return this.parent.Filter7FrequencyStop;
                    case 7:
                        return this.parent.Filter8FrequencyStop;
                    case 8:
                        return this.parent.Filter9FrequencyStop;
                    case 9:
                        return this.parent.Filter10FrequencyStop;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // Only the stop edge for the selected slot is written; the same slot's start and every
            // other slot keep their values.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1FrequencyStop = value;
                        break;
                    case 1:
                        this.parent.Filter2FrequencyStop = value;
                        break;
                    case 2:
                        this.parent.Filter3FrequencyStop = value;
                        break;
                    case 3:
                        this.parent.Filter4FrequencyStop = value;
                        break;
                    case 4:
                        this.parent.Filter5FrequencyStop = value;
                        break;
                    case 5:
                        this.parent.Filter6FrequencyStop = value;
                        break;
                    case 6:
                        this.parent.Filter7FrequencyStop = value;
                        break;
                    case 7:
                        this.parent.Filter8FrequencyStop = value;
                        break;
                    case 8:
                        this.parent.Filter9FrequencyStop = value;
                        break;
                    case 9:
                        this.parent.Filter10FrequencyStop = value;
                        break;
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Integer filter order for this slot, forwarded to FilterNFilterOrder; zero or negative
        /// orders are not rejected here and reach the parent as given.
        /// </summary>
        public int FilterOrder
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1FilterOrder;
                    case 1:
                        return this.parent.Filter2FilterOrder;
                    case 2:
                        return this.parent.Filter3FilterOrder;
                    case 3:
                        return this.parent.Filter4FilterOrder;
                    case 4:
                        return this.parent.Filter5FilterOrder;
                    case 5:
                        return this.parent.Filter6FilterOrder;
                    case 6:
                        return this.parent.Filter7FilterOrder;
                    case 7:
                        return this.parent.Filter8FilterOrder;
                    case 8:
                        return this.parent.Filter9FilterOrder;
                    case 9:
                        return this.parent.Filter10FilterOrder;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // Writing index 2, for instance, assigns Filter3FilterOrder and nothing else; the
            // switch exits at break, so exactly one parent property changes per set.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1FilterOrder = value;
                        break;
                    case 1:
                        this.parent.Filter2FilterOrder = value;
                        break;
                    case 2:
                        this.parent.Filter3FilterOrder = value;
                        break;
                    case 3:
                        this.parent.Filter4FilterOrder = value;
                        break;
                    case 4:
                        this.parent.Filter5FilterOrder = value;
                        break;
                    case 5:
                        this.parent.Filter6FilterOrder = value;
                        break;
                    case 6:
                        this.parent.Filter7FilterOrder = value;
                        break;
                    case 7:
                        this.parent.Filter8FilterOrder = value;
                        break;
                    case 8:
                        this.parent.Filter9FilterOrder = value;
                        break;
                    case 9:
                        this.parent.Filter10FilterOrder = value;
                        break;
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Level value for this slot, read from and written to FilterNLevel on the parent.
        /// </summary>
        public double Level
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1Level;
                    case 1:
                        return this.parent.Filter2Level;
                    case 2:
                        return this.parent.Filter3Level;
                    case 3:
                        return this.parent.Filter4Level;
                    case 4:
                        return this.parent.Filter5Level;
                    case 5:
                        return this.parent.Filter6Level;
                    case 6:
                        return this.parent.Filter7Level;
                    case 7:
                        return this.parent.Filter8Level;
                    case 8:
                        return this.parent.Filter9Level;
                    case 9:
                        return this.parent.Filter10Level;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // The write lands on the same FilterNLevel property that FilterLevel also uses, so a
            // value set here is what FilterLevel returns next for the same slot.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1Level = value;
                        break;
                    case 1:
                        this.parent.Filter2Level = value;
                        break;
                    case 2:
                        this.parent.Filter3Level = value;
                        break;
                    case 3:
                        this.parent.Filter4Level = value;
                        break;
                    case 4:
                        this.parent.Filter5Level = value;
                        break;
                    case 5:
                        this.parent.Filter6Level = value;
                        break;
                    case 6:
                        this.parent.Filter7Level = value;
                        break;
                    case 7:
                        this.parent.Filter8Level = value;
                        break;
                    case 8:
                        this.parent.Filter9Level = value;
                        break;
                    case 9:
                        this.parent.Filter10Level = value;
                        break;
                    default:
                        throw new Exception("Index out of range");
                }
            }
        }
        /// <summary>
        /// Second name for the same data as Level: both getters read FilterNLevel and both setters
        /// write it, so setting FilterLevel to 3.5 on index 0 makes Level on index 0 return 3.5 as
        /// well; neither keeps its own copy.
        /// </summary>
        public double FilterLevel
        {
            get
            {
                switch (index)
                {
                    case 0:
                        return this.parent.Filter1Level;
                    case 1:
                        return this.parent.Filter2Level;
                    case 2:
                        return this.parent.Filter3Level;
                    case 3:
                        return this.parent.Filter4Level;
                    case 4:
                        return this.parent.Filter5Level;
                    case 5:
                        return this.parent.Filter6Level;
                    case 6:
                        return this.parent.Filter7Level;
                    case 7:
                        return this.parent.Filter8Level;
                    case 8:
                        return this.parent.Filter9Level;
                    case 9:
                        return this.parent.Filter10Level;
                    default:
                        throw new Exception("Index out of range");
                }
            }
            // Because this mirrors the Level setter, a new mapping for one of the two must be
            // added to both, or the two names would start to point at different slots.
            set
            {
                switch (index)
                {
                    case 0:
                        this.parent.Filter1Level = value;
                        break;
                    case 1:
                        this.parent.Filter2Level = value;
                        break;
                    case 2:
                        this.parent.Filter3Level = value;
                        break;
                    case 3:
                        this.parent.Filter4Level = value;
                        break;
                    case 4:
                        this.parent.Filter5Level = value;
                        break;
                    case 5:
                        this.parent.Filter6Level = value;
                        break;
                    case 6:
                        this.parent.Filter7Level = value;
                        break;
                    case 7:
                        this.parent.Filter8Level = value;
                        break;
                    case 8:
                        this.parent.Filter9Level = value;
                        break;
                    case 9:
                        this.parent.Filter10Level = value;
                        break;
                    default:
                        // As in every switch in this class, an index outside 0–9 ends here; with
                        // eight properties each having a getter and a setter, a new filter slot
                        // needs a matching case in all sixteen switches to be reachable through
                        // every property.
                        throw new Exception("Index out of range");
                }
            }
        }
    }
}
