/*
 * Maps a wide set of flat, named members onto a few helper calls, so a client can read
 * measurements and change settings without passing enums or indexes. Reading properties pass a
 * kind from the input ValueType enum and a channel index (0 for Ch1, 1 for Ch2) to Value, or only
 * the kind to Values. The enum is aliased here because System also declares a ValueType. StabData
 * methods forward the same way to GetStabValue and GetStabValues, along with the caller's
 * stability arguments. Setting properties write into Options, then call OnSettingChanged with
 * their own name; name-valued settings first go through CheckName.
 */
using System;

using LORREVEX.AudioAnalyzerServer;
using ValueType = LORREVEX.Modules.Input.ValueType;

namespace LORREVEX.AUDIOANALYZER
{
    /// <summary>
    /// The flat members of the interface: readings by value kind and channel, stable readings,
    /// and the settings kept in AudioAnalyzerOptionsData.
    /// </summary>
    public partial class AudioAnalyzerInterface
    {
        /// <summary>
        /// Generator1 to Generator10 pass a 1-based number to Generator, so Generator1 passes 1.
        /// The flat Generator1... settings further down index Options.Generators from 0, so the
        /// same unit is number 1 here and index 0 there. Each get calls Generator again, because no
        /// field in this file holds the result.
        /// </summary>
        public GeneratorInterface Generator1 { get { return this.Generator(1); } }
        /// <summary>
        /// Passes number 2; the flat Generator2... settings use Options.Generators[1].
        /// </summary>
        public GeneratorInterface Generator2 { get { return this.Generator(2); } }
        /// <summary>
        /// Passes number 3; the flat Generator3... settings use Options.Generators[2].
        /// </summary>
        public GeneratorInterface Generator3 { get { return this.Generator(3); } }
        /// <summary>
        /// Passes number 4; the flat Generator4... settings use Options.Generators[3].
        /// </summary>
        public GeneratorInterface Generator4 { get { return this.Generator(4); } }
        /// <summary>
        /// Passes number 5; the flat Generator5... settings use Options.Generators[4].
        /// </summary>
        public GeneratorInterface Generator5 { get { return this.Generator(5); } }
        /// <summary>
        /// Passes number 6; the flat Generator6... settings use Options.Generators[5].
        /// </summary>
        public GeneratorInterface Generator6 { get { return this.Generator(6); } }
        /// <summary>
        /// Passes number 7; the flat Generator7... settings use Options.Generators[6].
        /// </summary>
        public GeneratorInterface Generator7 { get { return this.Generator(7); } }
        /// <summary>
        /// Passes number 8; the flat Generator8... settings use Options.Generators[7].
        /// </summary>
        public GeneratorInterface Generator8 { get { return this.Generator(8); } }
        /// <summary>
        /// Passes number 9; the flat Generator9... settings use Options.Generators[8].
        /// </summary>
        public GeneratorInterface Generator9 { get { return this.Generator(9); } }
        /// <summary>
        /// Passes number 10, the highest generator number any member here uses; the flat
        /// Generator10... settings use Options.Generators[9].
        /// </summary>
        public GeneratorInterface Generator10 { get { return this.Generator(10); } }
        /// <summary>
        /// Filter1 to Filter10 use the same 1-based numbering as the generators: Filter1 passes 1
        /// to Filter, while the flat Filter1... settings below read and write Options.Filters[0].
        /// Filter decides how the number becomes an object and what happens for a number it cannot
        /// serve. This line only fixes the number.
        /// </summary>
        public FilterInterface Filter1 { get { return this.Filter(1); } }
        /// <summary>
        /// Passes number 2; the flat Filter2... settings use Options.Filters[1].
        /// </summary>
        public FilterInterface Filter2 { get { return this.Filter(2); } }
        /// <summary>
        /// Passes number 3; the flat Filter3... settings use Options.Filters[2].
        /// </summary>
        public FilterInterface Filter3 { get { return this.Filter(3); } }
        /// <summary>
        /// Passes number 4; the flat Filter4... settings use Options.Filters[3].
        /// </summary>
        public FilterInterface Filter4 { get { return this.Filter(4); } }
        /// <summary>
        /// Passes number 5; the flat Filter5... settings use Options.Filters[4].
        /// </summary>
        public FilterInterface Filter5 { get { return this.Filter(5); } }
        /// <summary>
        /// Passes number 6; the flat Filter6... settings use Options.Filters[5].
        /// </summary>
        public FilterInterface Filter6 { get { return this.Filter(6); } }
        /// <summary>
        /// Passes number 7; the flat Filter7... settings use Options.Filters[6].
        /// </summary>
        public FilterInterface Filter7 { get { return this.Filter(7); } }
        /// <summary>
        /// Passes number 8; the flat Filter8... settings use Options.Filters[7].
        /// </summary>
        public FilterInterface Filter8 { get { return this.Filter(8); } }
        /// <summary>
        /// Passes number 9; the flat Filter9... settings use Options.Filters[8].
        /// </summary>
        public FilterInterface Filter9 { get { return this.Filter(9); } }
        /// <summary>
        /// Passes number 10; the flat Filter10... settings use Options.Filters[9].
        /// </summary>
        public FilterInterface Filter10 { get { return this.Filter(10); } }
        /// <summary>
        /// Each StabData...Ch1 or Ch2 method forwards in one line to GetStabValue. The part of the
        /// name before Ch picks the ValueType, and the suffix picks the channel index: Ch1 becomes
        /// 0, Ch2 becomes 1. minCount, maxCount, tolerance, minimum, maximum and getAvarage go
        /// through unchanged and in the same order, so any check, default or clamping of them
        /// happens in GetStabValue. This method asks for the RMS kind on index 0.
        /// </summary>
        public double StabDataRMSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMS, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Identical to the Ch1 method above except for index 1. Swapping the 0 and 1 in any of
        /// these pairs would quietly report the other input, because nothing else tells the
        /// channels apart.
        /// </summary>
        public double StabDataRMSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMS, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The RMSDBU pair repeats the forwarding pattern with only the kind changed. A new kind
        /// added to this group needs two lines whose kind matches and whose indexes are 0 and 1.
        /// </summary>
        public double StabDataRMSDBUCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSDBU, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSDBU kind; the stability arguments pass through as in every method of
        /// this group.
        /// </summary>
        public double StabDataRMSDBUCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSDBU, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The RMSDBV pair: the same forward to GetStabValue with the RMSDBV kind, index 0 here.
        /// </summary>
        public double StabDataRMSDBVCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSDBV, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSDBV kind.
        /// </summary>
        public double StabDataRMSDBVCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSDBV, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The FS pair: this kind appears in the per-channel StabData methods and the plain FS
        /// readings, but none of the array StabData methods below asks for it.
        /// </summary>
        public double StabDataFSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.FS, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the FS kind.
        /// </summary>
        public double StabDataFSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.FS, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The FSDB pair forwards the FSDB kind; like FS, it has per-channel stable readings and
        /// per-channel plain readings further down.
        /// </summary>
        public double StabDataFSDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.FSDB, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the FSDB kind.
        /// </summary>
        public double StabDataFSDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.FSDB, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The RMSFS pair forwards the RMSFS kind. Its plain readings are the RMSFSCh1 and RMSFSCh2
        /// properties below.
        /// </summary>
        public double StabDataRMSFSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSFS, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSFS kind.
        /// </summary>
        public double StabDataRMSFSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSFS, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The RMSDBFS pair forwards the RMSDBFS kind, index 0 here.
        /// </summary>
        public double StabDataRMSDBFSCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSDBFS, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSDBFS kind.
        /// </summary>
        public double StabDataRMSDBFSCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSDBFS, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The RMSBase pair and the two after it (RMSBaseDBU, RMSBaseDBV) mirror the RMS, RMSDBU
        /// and RMSDBV pairs with the Base kinds. They also have array forms further down.
        /// </summary>
        public double StabDataRMSBaseCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSBase, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSBase kind.
        /// </summary>
        public double StabDataRMSBaseCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSBase, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the RMSBaseDBU kind.
        /// </summary>
        public double StabDataRMSBaseDBUCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSBaseDBU, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSBaseDBU kind.
        /// </summary>
        public double StabDataRMSBaseDBUCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSBaseDBU, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the RMSBaseDBV kind.
        /// </summary>
        public double StabDataRMSBaseDBVCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSBaseDBV, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSBaseDBV kind.
        /// </summary>
        public double StabDataRMSBaseDBVCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSBaseDBV, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The Frequency pair. Nothing here treats this kind differently from the level kinds: the
        /// same six stability arguments decide the result inside GetStabValue.
        /// </summary>
        public double StabDataFrequencyCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Frequency, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the Frequency kind.
        /// </summary>
        public double StabDataFrequencyCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Frequency, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The THD group comes in three families of three kinds each: All, Even and Odd as plain,
        /// DB and PCT. Each family has a Ch1 and a Ch2 method with indexes 0 and 1.
        /// </summary>
        public double StabDataTHDAllCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDAll, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDAll kind.
        /// </summary>
        public double StabDataTHDAllCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDAll, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the THDEven kind.
        /// </summary>
        public double StabDataTHDEvenCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDEven, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDEven kind.
        /// </summary>
        public double StabDataTHDEvenCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDEven, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the THDOdd kind.
        /// </summary>
        public double StabDataTHDOddCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDOdd, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDOdd kind.
        /// </summary>
        public double StabDataTHDOddCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDOdd, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The DB family of the THD kinds, starting with THDAllDB on index 0.
        /// </summary>
        public double StabDataTHDAllDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDAllDB, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDAllDB kind.
        /// </summary>
        public double StabDataTHDAllDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDAllDB, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the THDEvenDB kind.
        /// </summary>
        public double StabDataTHDEvenDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDEvenDB, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDEvenDB kind.
        /// </summary>
        public double StabDataTHDEvenDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDEvenDB, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the THDOddDB kind.
        /// </summary>
        public double StabDataTHDOddDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDOddDB, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDOddDB kind.
        /// </summary>
        public double StabDataTHDOddDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDOddDB, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The PCT family of the THD kinds, starting with THDAllPCT on index 0.
        /// </summary>
        public double StabDataTHDAllPCTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDAllPCT, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDAllPCT kind.
        /// </summary>
        public double StabDataTHDAllPCTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDAllPCT, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the THDEvenPCT kind.
        /// </summary>
        public double StabDataTHDEvenPCTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDEvenPCT, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDEvenPCT kind.
        /// </summary>
        public double StabDataTHDEvenPCTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDEvenPCT, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the THDOddPCT kind.
        /// </summary>
        public double StabDataTHDOddPCTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDOddPCT, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the THDOddPCT kind.
        /// </summary>
        public double StabDataTHDOddPCTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.THDOddPCT, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// StabDataSNADDBCh1 and Ch2 forward ValueType.SNADDB. StabDataSNADCh1 and Ch2 further down
        /// forward ValueType.SNAD, a separate enum member, so the two pairs read different kinds.
        /// </summary>
        public double StabDataSNADDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SNADDB, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the SNADDB kind.
        /// </summary>
        public double StabDataSNADDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SNADDB, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// StabDataSNDBCh1 and Ch2 forward ValueType.SNDB. StabDataSNCh1 and Ch2 further down
        /// forward ValueType.SN, a separate member.
        /// </summary>
        public double StabDataSNDBCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SNDB, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the SNDB kind.
        /// </summary>
        public double StabDataSNDBCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SNDB, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The PtoP pair forwards the PtoP kind; PtoPAbs below is a separate kind with its own
        /// pair.
        /// </summary>
        public double StabDataPtoPCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.PtoP, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the PtoP kind.
        /// </summary>
        public double StabDataPtoPCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.PtoP, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the PtoPAbs kind.
        /// </summary>
        public double StabDataPtoPAbsCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.PtoPAbs, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the PtoPAbs kind.
        /// </summary>
        public double StabDataPtoPAbsCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.PtoPAbs, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array forms call GetStabValues with the kind alone, without a channel index. How many
        /// entries the array holds and which channel each entry belongs to is set by GetStabValues,
        /// not here. The six stability arguments go through in the same order as for the
        /// per-channel methods.
        /// </summary>
        public double[] StabDataRMS(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.RMS, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the RMSDBU kind.
        /// </summary>
        public double[] StabDataRMSDBU(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.RMSDBU, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the RMSDBV kind.
        /// </summary>
        public double[] StabDataRMSDBV(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.RMSDBV, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the RMSBase kind.
        /// </summary>
        public double[] StabDataRMSBase(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.RMSBase, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the RMSBaseDBU kind.
        /// </summary>
        public double[] StabDataRMSBaseDBU(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.RMSBaseDBU, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the RMSBaseDBV kind.
        /// </summary>
        public double[] StabDataRMSBaseDBV(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.RMSBaseDBV, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the Frequency kind; the per-channel StabDataFrequencyCh1 and Ch2 ask for
        /// the same kind one index at a time.
        /// </summary>
        public double[] StabDataFrequency(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.Frequency, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array forms for the nine THD kinds follow, in the same All, Even, Odd order as the
        /// per-channel methods.
        /// </summary>
        public double[] StabDataTHDAll(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDAll, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDEven kind.
        /// </summary>
        public double[] StabDataTHDEven(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDEven, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDOdd kind.
        /// </summary>
        public double[] StabDataTHDOdd(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDOdd, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDAllDB kind.
        /// </summary>
        public double[] StabDataTHDAllDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDAllDB, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDEvenDB kind.
        /// </summary>
        public double[] StabDataTHDEvenDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDEvenDB, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDOddDB kind.
        /// </summary>
        public double[] StabDataTHDOddDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDOddDB, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDAllPCT kind.
        /// </summary>
        public double[] StabDataTHDAllPCT(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDAllPCT, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDEvenPCT kind.
        /// </summary>
        public double[] StabDataTHDEvenPCT(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDEvenPCT, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the THDOddPCT kind.
        /// </summary>
        public double[] StabDataTHDOddPCT(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.THDOddPCT, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// This forwards ValueType.SNAD. The per-channel StabDataSNADDBCh1 and Ch2 above forward
        /// SNADDB, while StabDataSNADCh1 and Ch2 further down forward SNAD, so this array form
        /// reads the same kind as the latter pair.
        /// </summary>
        public double[] StabDataSNAD(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.SNAD, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the SNDB kind, the same kind as StabDataSNDBCh1 and Ch2.
        /// </summary>
        public double[] StabDataSNDB(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.SNDB, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the PtoP kind.
        /// </summary>
        public double[] StabDataPtoP(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.PtoP, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Array form for the PtoPAbs kind.
        /// </summary>
        public double[] StabDataPtoPAbs(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValues(ValueType.PtoPAbs, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Plain reading properties call Value with a kind and a channel index. Unlike the StabData
        /// methods, they take no count, tolerance or limits, and no field here keeps the result, so
        /// every get calls Value again. Ch1 is index 0.
        /// </summary>
        public double RMSCh1 { get { return this.Value(ValueType.RMS, 0); } }
        /// <summary>
        /// Index 1 for the RMS kind.
        /// </summary>
        public double RMSCh2 { get { return this.Value(ValueType.RMS, 1); } }
        /// <summary>
        /// Index 0 for the RMSDBU kind.
        /// </summary>
        public double RMSDBUCh1 { get { return this.Value(ValueType.RMSDBU, 0); } }
        /// <summary>
        /// Index 1 for the RMSDBU kind.
        /// </summary>
        public double RMSDBUCh2 { get { return this.Value(ValueType.RMSDBU, 1); } }
        /// <summary>
        /// Index 0 for the RMSDBV kind.
        /// </summary>
        public double RMSDBVCh1 { get { return this.Value(ValueType.RMSDBV, 0); } }
        /// <summary>
        /// Index 1 for the RMSDBV kind.
        /// </summary>
        public double RMSDBVCh2 { get { return this.Value(ValueType.RMSDBV, 1); } }
        /// <summary>
        /// Index 0 for the FS kind; StabDataFSCh1 reads the same kind through the stability path.
        /// </summary>
        public double FSCh1 { get { return this.Value(ValueType.FS, 0); } }
        /// <summary>
        /// Index 1 for the FS kind.
        /// </summary>
        public double FSCh2 { get { return this.Value(ValueType.FS, 1); } }
        /// <summary>
        /// Index 0 for the FSDB kind.
        /// </summary>
        public double FSDBCh1 { get { return this.Value(ValueType.FSDB, 0); } }
        /// <summary>
        /// Index 1 for the FSDB kind.
        /// </summary>
        public double FSDBCh2 { get { return this.Value(ValueType.FSDB, 1); } }
        /// <summary>
        /// Index 0 for the RMSFS kind.
        /// </summary>
        public double RMSFSCh1 { get { return this.Value(ValueType.RMSFS, 0); } }
        /// <summary>
        /// Index 1 for the RMSFS kind.
        /// </summary>
        public double RMSFSCh2 { get { return this.Value(ValueType.RMSFS, 1); } }
        /// <summary>
        /// Index 0 for the RMSDBFS kind.
        /// </summary>
        public double RMSDBFSCh1 { get { return this.Value(ValueType.RMSDBFS, 0); } }
        /// <summary>
        /// Index 1 for the RMSDBFS kind.
        /// </summary>
        public double RMSDBFSCh2 { get { return this.Value(ValueType.RMSDBFS, 1); } }
        /// <summary>
        /// Index 0 for the RMSBase kind.
        /// </summary>
        public double RMSBaseCh1 { get { return this.Value(ValueType.RMSBase, 0); } }
        /// <summary>
        /// Index 1 for the RMSBase kind.
        /// </summary>
        public double RMSBaseCh2 { get { return this.Value(ValueType.RMSBase, 1); } }
        /// <summary>
        /// Index 0 for the RMSBaseDBU kind.
        /// </summary>
        public double RMSBaseDBUCh1 { get { return this.Value(ValueType.RMSBaseDBU, 0); } }
        /// <summary>
        /// Index 1 for the RMSBaseDBU kind.
        /// </summary>
        public double RMSBaseDBUCh2 { get { return this.Value(ValueType.RMSBaseDBU, 1); } }
        /// <summary>
        /// Index 0 for the RMSBaseDBV kind.
        /// </summary>
        public double RMSBaseDBVCh1 { get { return this.Value(ValueType.RMSBaseDBV, 0); } }
        /// <summary>
        /// Index 1 for the RMSBaseDBV kind.
        /// </summary>
        public double RMSBaseDBVCh2 { get { return this.Value(ValueType.RMSBaseDBV, 1); } }
        /// <summary>
        /// Array reading properties call Values with the kind only. The length and channel order of
        /// the result come from Values. Each get calls Values again and hands back whatever array
        /// it returns.
        /// </summary>
        public double[] RMS { get { return this.Values(ValueType.RMS); } }
        /// <summary>
        /// FS array; the listing order of these properties has no effect on which kind each one
        /// reads.
        /// </summary>
        public double[] FS { get { return this.Values(ValueType.FS); } }
        /// <summary>
        /// Array of the RMSDBU kind.
        /// </summary>
        public double[] RMSDBU { get { return this.Values(ValueType.RMSDBU); } }
        /// <summary>
        /// Array of the RMSDBV kind.
        /// </summary>
        public double[] RMSDBV { get { return this.Values(ValueType.RMSDBV); } }
        /// <summary>
        /// Array of the RMSBase kind.
        /// </summary>
        public double[] RMSBase { get { return this.Values(ValueType.RMSBase); } }
        /// <summary>
        /// Array of the RMSBaseDBU kind.
        /// </summary>
        public double[] RMSBaseDBU { get { return this.Values(ValueType.RMSBaseDBU); } }
        /// <summary>
        /// Array of the RMSBaseDBV kind.
        /// </summary>
        public double[] RMSBaseDBV { get { return this.Values(ValueType.RMSBaseDBV); } }
        /// <summary>
        /// Array of the Frequency kind; the single-channel FrequencyCh1 and Ch2 properties come
        /// right after this group.
        /// </summary>
        public double[] Frequency { get { return this.Values(ValueType.Frequency); } }
        /// <summary>
        /// Array of the THDAll kind.
        /// </summary>
        public double[] THDAll { get { return this.Values(ValueType.THDAll); } }
        /// <summary>
        /// Array of the THDEven kind.
        /// </summary>
        public double[] THDEven { get { return this.Values(ValueType.THDEven); } }
        /// <summary>
        /// Array of the THDOdd kind.
        /// </summary>
        public double[] THDOdd { get { return this.Values(ValueType.THDOdd); } }
        /// <summary>
        /// Array of the THDAllDB kind.
        /// </summary>
        public double[] THDAllDB { get { return this.Values(ValueType.THDAllDB); } }
        /// <summary>
        /// Array of the THDEvenDB kind.
        /// </summary>
        public double[] THDEvenDB { get { return this.Values(ValueType.THDEvenDB); } }
        /// <summary>
        /// Array of the THDOddDB kind.
        /// </summary>
        public double[] THDOddDB { get { return this.Values(ValueType.THDOddDB); } }
        /// <summary>
        /// Array of the THDAllPCT kind.
        /// </summary>
        public double[] THDAllPCT { get { return this.Values(ValueType.THDAllPCT); } }
        /// <summary>
        /// Array of the THDEvenPCT kind.
        /// </summary>
        public double[] THDEvenPCT { get { return this.Values(ValueType.THDEvenPCT); } }
        /// <summary>
        /// Array of the THDOddPCT kind.
        /// </summary>
        public double[] THDOddPCT { get { return this.Values(ValueType.THDOddPCT); } }
        /// <summary>
        /// Array of the SNADDB kind, the same kind as SNADDBCh1 and Ch2, not the SNAD kind read by
        /// StabDataSNAD.
        /// </summary>
        public double[] SNADDB { get { return this.Values(ValueType.SNADDB); } }
        /// <summary>
        /// Array of the SNDB kind.
        /// </summary>
        public double[] SNDB { get { return this.Values(ValueType.SNDB); } }
        /// <summary>
        /// Array of the PtoP kind.
        /// </summary>
        public double[] PtoP { get { return this.Values(ValueType.PtoP); } }
        /// <summary>
        /// Array of the PtoPAbs kind.
        /// </summary>
        public double[] PtoPAbs { get { return this.Values(ValueType.PtoPAbs); } }
        /// <summary>
        /// Single-channel readings resume with the Frequency kind, index 0, using the same Value
        /// call as the RMS properties above.
        /// </summary>
        public double FrequencyCh1 { get { return this.Value(ValueType.Frequency, 0); } }
        /// <summary>
        /// Index 1 for the Frequency kind.
        /// </summary>
        public double FrequencyCh2 { get { return this.Value(ValueType.Frequency, 1); } }
        /// <summary>
        /// Index 0 for the THDAll kind.
        /// </summary>
        public double THDAllCh1 { get { return this.Value(ValueType.THDAll, 0); } }
        /// <summary>
        /// Index 1 for the THDAll kind.
        /// </summary>
        public double THDAllCh2 { get { return this.Value(ValueType.THDAll, 1); } }
        /// <summary>
        /// Index 0 for the THDEven kind.
        /// </summary>
        public double THDEvenCh1 { get { return this.Value(ValueType.THDEven, 0); } }
        /// <summary>
        /// Index 1 for the THDEven kind.
        /// </summary>
        public double THDEvenCh2 { get { return this.Value(ValueType.THDEven, 1); } }
        /// <summary>
        /// Index 0 for the THDOdd kind.
        /// </summary>
        public double THDOddCh1 { get { return this.Value(ValueType.THDOdd, 0); } }
        /// <summary>
        /// Index 1 for the THDOdd kind.
        /// </summary>
        public double THDOddCh2 { get { return this.Value(ValueType.THDOdd, 1); } }
        /// <summary>
        /// Index 0 for the THDAllDB kind.
        /// </summary>
        public double THDAllDBCh1 { get { return this.Value(ValueType.THDAllDB, 0); } }
        /// <summary>
        /// Index 1 for the THDAllDB kind.
        /// </summary>
        public double THDAllDBCh2 { get { return this.Value(ValueType.THDAllDB, 1); } }
        /// <summary>
        /// Index 0 for the THDEvenDB kind.
        /// </summary>
        public double THDEvenDBCh1 { get { return this.Value(ValueType.THDEvenDB, 0); } }
        /// <summary>
        /// Index 1 for the THDEvenDB kind.
        /// </summary>
        public double THDEvenDBCh2 { get { return this.Value(ValueType.THDEvenDB, 1); } }
        /// <summary>
        /// Index 0 for the THDOddDB kind.
        /// </summary>
        public double THDOddDBCh1 { get { return this.Value(ValueType.THDOddDB, 0); } }
        /// <summary>
        /// Index 1 for the THDOddDB kind.
        /// </summary>
        public double THDOddDBCh2 { get { return this.Value(ValueType.THDOddDB, 1); } }
        /// <summary>
        /// Index 0 for the THDAllPCT kind.
        /// </summary>
        public double THDAllPCTCh1 { get { return this.Value(ValueType.THDAllPCT, 0); } }
        /// <summary>
        /// Index 1 for the THDAllPCT kind.
        /// </summary>
        public double THDAllPCTCh2 { get { return this.Value(ValueType.THDAllPCT, 1); } }
        /// <summary>
        /// Index 0 for the THDEvenPCT kind.
        /// </summary>
        public double THDEvenPCTCh1 { get { return this.Value(ValueType.THDEvenPCT, 0); } }
        /// <summary>
        /// Index 1 for the THDEvenPCT kind.
        /// </summary>
        public double THDEvenPCTCh2 { get { return this.Value(ValueType.THDEvenPCT, 1); } }
        /// <summary>
        /// Index 0 for the THDOddPCT kind.
        /// </summary>
        public double THDOddPCTCh1 { get { return this.Value(ValueType.THDOddPCT, 0); } }
        /// <summary>
        /// Index 1 for the THDOddPCT kind.
        /// </summary>
        public double THDOddPCTCh2 { get { return this.Value(ValueType.THDOddPCT, 1); } }
        /// <summary>
        /// Index 0 for the SNADDB kind; SNADCh1 further down reads the separate SNAD kind.
        /// </summary>
        public double SNADDBCh1 { get { return this.Value(ValueType.SNADDB, 0); } }
        /// <summary>
        /// Index 1 for the SNADDB kind.
        /// </summary>
        public double SNADDBCh2 { get { return this.Value(ValueType.SNADDB, 1); } }
        /// <summary>
        /// Index 0 for the SNDB kind; SNCh1 further down reads the separate SN kind.
        /// </summary>
        public double SNDBCh1 { get { return this.Value(ValueType.SNDB, 0); } }
        /// <summary>
        /// Index 1 for the SNDB kind.
        /// </summary>
        public double SNDBCh2 { get { return this.Value(ValueType.SNDB, 1); } }
        /// <summary>
        /// Index 0 for the PtoP kind.
        /// </summary>
        public double PtoPCh1 { get { return this.Value(ValueType.PtoP, 0); } }
        /// <summary>
        /// Index 1 for the PtoP kind.
        /// </summary>
        public double PtoPCh2 { get { return this.Value(ValueType.PtoP, 1); } }
        /// <summary>
        /// Index 0 for the PtoPAbs kind.
        /// </summary>
        public double PtoPAbsCh1 { get { return this.Value(ValueType.PtoPAbs, 0); } }
        /// <summary>
        /// Index 1 for the PtoPAbs kind.
        /// </summary>
        public double PtoPAbsCh2 { get { return this.Value(ValueType.PtoPAbs, 1); } }
        /// <summary>
        /// Filter settings: FilterN works on Options.Filters[N-1], so Filter1 uses index 0 and
        /// Filter10 uses index 9. Options.Filters must therefore reach index 9. Every setter stores
        /// first and then calls OnSettingChanged with the property's name as a string literal.
        /// Anything OnSettingChanged reads from Options already sees the new value, and a renamed
        /// property needs its literal changed by hand.
        /// </summary>
        public bool Filter1ActiveCh1 { get { return this.Options.Filters[0].ActiveCh1; } set { this.Options.Filters[0].ActiveCh1 = value; this.OnSettingChanged("Filter1ActiveCh1"); } }
        /// <summary>
        /// ActiveCh1 and ActiveCh2 are separate flags, so one filter entry can be switched on for
        /// either input, both or neither.
        /// </summary>
        public bool Filter1ActiveCh2 { get { return this.Options.Filters[0].ActiveCh2; } set { this.Options.Filters[0].ActiveCh2 = value; this.OnSettingChanged("Filter1ActiveCh2"); } }
        /// <summary>
        /// FilterType is the one filter setting sent to CheckName, with the property name and the
        /// new value, before anything is stored. Whatever CheckName does with a name happens while
        /// the old FilterType is still in Options.
        /// </summary>
        public string Filter1FilterType { get { return this.Options.Filters[0].FilterType; } set { this.CheckName("Filter1FilterType", value); this.Options.Filters[0].FilterType = value; this.OnSettingChanged("Filter1FilterType"); } }
        /// <summary>
        /// FrequencyStart and FrequencyStop are stored as given. Nothing in these setters compares
        /// them with each other or limits their range.
        /// </summary>
        public double Filter1FrequencyStart { get { return this.Options.Filters[0].FrequencyStart; } set { this.Options.Filters[0].FrequencyStart = value; this.OnSettingChanged("Filter1FrequencyStart"); } }
        /// <summary>
        /// Stop is written on its own. Changing both ends means two setter calls and so two
        /// OnSettingChanged calls, with one end already changed in between.
        /// </summary>
        public double Filter1FrequencyStop { get { return this.Options.Filters[0].FrequencyStop; } set { this.Options.Filters[0].FrequencyStop = value; this.OnSettingChanged("Filter1FrequencyStop"); } }
        /// <summary>
        /// FilterOrder is a plain int stored without clamping, so zero or a negative order reaches
        /// Options unchanged.
        /// </summary>
        public int Filter1FilterOrder { get { return this.Options.Filters[0].FilterOrder; } set { this.Options.Filters[0].FilterOrder = value; this.OnSettingChanged("Filter1FilterOrder"); } }
        /// <summary>
        /// Level is stored as given, followed by OnSettingChanged("Filter1Level").
        /// </summary>
        public double Filter1Level { get { return this.Options.Filters[0].Level; } set { this.Options.Filters[0].Level = value; this.OnSettingChanged("Filter1Level"); } }
        /// <summary>
        /// Filter2 settings use Options.Filters[1]; same store-then-notify pattern, with names in
        /// the OnSettingChanged literals starting "Filter2".
        /// </summary>
        public bool Filter2ActiveCh1 { get { return this.Options.Filters[1].ActiveCh1; } set { this.Options.Filters[1].ActiveCh1 = value; this.OnSettingChanged("Filter2ActiveCh1"); } }
        /// <summary>
        /// Index 1, second-channel flag.
        /// </summary>
        public bool Filter2ActiveCh2 { get { return this.Options.Filters[1].ActiveCh2; } set { this.Options.Filters[1].ActiveCh2 = value; this.OnSettingChanged("Filter2ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter2FilterType" before Options.Filters[1].FilterType changes.
        /// </summary>
        public string Filter2FilterType { get { return this.Options.Filters[1].FilterType; } set { this.CheckName("Filter2FilterType", value); this.Options.Filters[1].FilterType = value; this.OnSettingChanged("Filter2FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[1] without comparison to the stop frequency.
        /// </summary>
        public double Filter2FrequencyStart { get { return this.Options.Filters[1].FrequencyStart; } set { this.Options.Filters[1].FrequencyStart = value; this.OnSettingChanged("Filter2FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[1] without comparison to the start frequency.
        /// </summary>
        public double Filter2FrequencyStop { get { return this.Options.Filters[1].FrequencyStop; } set { this.Options.Filters[1].FrequencyStop = value; this.OnSettingChanged("Filter2FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored as given into Options.Filters[1].
        /// </summary>
        public int Filter2FilterOrder { get { return this.Options.Filters[1].FilterOrder; } set { this.Options.Filters[1].FilterOrder = value; this.OnSettingChanged("Filter2FilterOrder"); } }
        /// <summary>
        /// Stored as given into Options.Filters[1].
        /// </summary>
        public double Filter2Level { get { return this.Options.Filters[1].Level; } set { this.Options.Filters[1].Level = value; this.OnSettingChanged("Filter2Level"); } }
        /// <summary>
        /// Filter3 settings use Options.Filters[2], matching number 3 passed by the Filter3
        /// property above.
        /// </summary>
        public bool Filter3ActiveCh1 { get { return this.Options.Filters[2].ActiveCh1; } set { this.Options.Filters[2].ActiveCh1 = value; this.OnSettingChanged("Filter3ActiveCh1"); } }
        /// <summary>
        /// Index 2, second-channel flag.
        /// </summary>
        public bool Filter3ActiveCh2 { get { return this.Options.Filters[2].ActiveCh2; } set { this.Options.Filters[2].ActiveCh2 = value; this.OnSettingChanged("Filter3ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter3FilterType" before Options.Filters[2].FilterType changes.
        /// </summary>
        public string Filter3FilterType { get { return this.Options.Filters[2].FilterType; } set { this.CheckName("Filter3FilterType", value); this.Options.Filters[2].FilterType = value; this.OnSettingChanged("Filter3FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[2].
        /// </summary>
        public double Filter3FrequencyStart { get { return this.Options.Filters[2].FrequencyStart; } set { this.Options.Filters[2].FrequencyStart = value; this.OnSettingChanged("Filter3FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[2].
        /// </summary>
        public double Filter3FrequencyStop { get { return this.Options.Filters[2].FrequencyStop; } set { this.Options.Filters[2].FrequencyStop = value; this.OnSettingChanged("Filter3FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[2].
        /// </summary>
        public int Filter3FilterOrder { get { return this.Options.Filters[2].FilterOrder; } set { this.Options.Filters[2].FilterOrder = value; this.OnSettingChanged("Filter3FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[2].
        /// </summary>
        public double Filter3Level { get { return this.Options.Filters[2].Level; } set { this.Options.Filters[2].Level = value; this.OnSettingChanged("Filter3Level"); } }
        /// <summary>
        /// Filter4 settings use Options.Filters[3].
        /// </summary>
        public bool Filter4ActiveCh1 { get { return this.Options.Filters[3].ActiveCh1; } set { this.Options.Filters[3].ActiveCh1 = value; this.OnSettingChanged("Filter4ActiveCh1"); } }
        /// <summary>
        /// Index 3, second-channel flag.
        /// </summary>
        public bool Filter4ActiveCh2 { get { return this.Options.Filters[3].ActiveCh2; } set { this.Options.Filters[3].ActiveCh2 = value; this.OnSettingChanged("Filter4ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter4FilterType" before the store.
        /// </summary>
        public string Filter4FilterType { get { return this.Options.Filters[3].FilterType; } set { this.CheckName("Filter4FilterType", value); this.Options.Filters[3].FilterType = value; this.OnSettingChanged("Filter4FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[3].
        /// </summary>
        public double Filter4FrequencyStart { get { return this.Options.Filters[3].FrequencyStart; } set { this.Options.Filters[3].FrequencyStart = value; this.OnSettingChanged("Filter4FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[3].
        /// </summary>
        public double Filter4FrequencyStop { get { return this.Options.Filters[3].FrequencyStop; } set { this.Options.Filters[3].FrequencyStop = value; this.OnSettingChanged("Filter4FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[3].
        /// </summary>
        public int Filter4FilterOrder { get { return this.Options.Filters[3].FilterOrder; } set { this.Options.Filters[3].FilterOrder = value; this.OnSettingChanged("Filter4FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[3].
        /// </summary>
        public double Filter4Level { get { return this.Options.Filters[3].Level; } set { this.Options.Filters[3].Level = value; this.OnSettingChanged("Filter4Level"); } }
        /// <summary>
        /// Filter5 settings use Options.Filters[4].
        /// </summary>
        public bool Filter5ActiveCh1 { get { return this.Options.Filters[4].ActiveCh1; } set { this.Options.Filters[4].ActiveCh1 = value; this.OnSettingChanged("Filter5ActiveCh1"); } }
        /// <summary>
        /// Index 4, second-channel flag.
        /// </summary>
        public bool Filter5ActiveCh2 { get { return this.Options.Filters[4].ActiveCh2; } set { this.Options.Filters[4].ActiveCh2 = value; this.OnSettingChanged("Filter5ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter5FilterType" before the store.
        /// </summary>
        public string Filter5FilterType { get { return this.Options.Filters[4].FilterType; } set { this.CheckName("Filter5FilterType", value); this.Options.Filters[4].FilterType = value; this.OnSettingChanged("Filter5FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[4].
        /// </summary>
        public double Filter5FrequencyStart { get { return this.Options.Filters[4].FrequencyStart; } set { this.Options.Filters[4].FrequencyStart = value; this.OnSettingChanged("Filter5FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[4].
        /// </summary>
        public double Filter5FrequencyStop { get { return this.Options.Filters[4].FrequencyStop; } set { this.Options.Filters[4].FrequencyStop = value; this.OnSettingChanged("Filter5FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[4].
        /// </summary>
        public int Filter5FilterOrder { get { return this.Options.Filters[4].FilterOrder; } set { this.Options.Filters[4].FilterOrder = value; this.OnSettingChanged("Filter5FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[4].
        /// </summary>
        public double Filter5Level { get { return this.Options.Filters[4].Level; } set { this.Options.Filters[4].Level = value; this.OnSettingChanged("Filter5Level"); } }
        /// <summary>
        /// Filter6 settings use Options.Filters[5].
        /// </summary>
        public bool Filter6ActiveCh1 { get { return this.Options.Filters[5].ActiveCh1; } set { this.Options.Filters[5].ActiveCh1 = value; this.OnSettingChanged("Filter6ActiveCh1"); } }
        /// <summary>
        /// Index 5, second-channel flag.
        /// </summary>
        public bool Filter6ActiveCh2 { get { return this.Options.Filters[5].ActiveCh2; } set { this.Options.Filters[5].ActiveCh2 = value; this.OnSettingChanged("Filter6ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter6FilterType" before the store.
        /// </summary>
        public string Filter6FilterType { get { return this.Options.Filters[5].FilterType; } set { this.CheckName("Filter6FilterType", value); this.Options.Filters[5].FilterType = value; this.OnSettingChanged("Filter6FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[5].
        /// </summary>
        public double Filter6FrequencyStart { get { return this.Options.Filters[5].FrequencyStart; } set { this.Options.Filters[5].FrequencyStart = value; this.OnSettingChanged("Filter6FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[5].
        /// </summary>
        public double Filter6FrequencyStop { get { return this.Options.Filters[5].FrequencyStop; } set { this.Options.Filters[5].FrequencyStop = value; this.OnSettingChanged("Filter6FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[5].
        /// </summary>
        public int Filter6FilterOrder { get { return this.Options.Filters[5].FilterOrder; } set { this.Options.Filters[5].FilterOrder = value; this.OnSettingChanged("Filter6FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[5].
        /// </summary>
        public double Filter6Level { get { return this.Options.Filters[5].Level; } set { this.Options.Filters[5].Level = value; this.OnSettingChanged("Filter6Level"); } }
        /// <summary>
        /// Filter7 settings use Options.Filters[6].
        /// </summary>
        public bool Filter7ActiveCh1 { get { return this.Options.Filters[6].ActiveCh1; } set { this.Options.Filters[6].ActiveCh1 = value; this.OnSettingChanged("Filter7ActiveCh1"); } }
        /// <summary>
        /// Index 6, second-channel flag.
        /// </summary>
        public bool Filter7ActiveCh2 { get { return this.Options.Filters[6].ActiveCh2; } set { this.Options.Filters[6].ActiveCh2 = value; this.OnSettingChanged("Filter7ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter7FilterType" before the store.
        /// </summary>
        public string Filter7FilterType { get { return this.Options.Filters[6].FilterType; } set { this.CheckName("Filter7FilterType", value); this.Options.Filters[6].FilterType = value; this.OnSettingChanged("Filter7FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[6].
        /// </summary>
        public double Filter7FrequencyStart { get { return this.Options.Filters[6].FrequencyStart; } set { this.Options.Filters[6].FrequencyStart = value; this.OnSettingChanged("Filter7FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[6].
        /// </summary>
        public double Filter7FrequencyStop { get { return this.Options.Filters[6].FrequencyStop; } set { this.Options.Filters[6].FrequencyStop = value; this.OnSettingChanged("Filter7FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[6].
        /// </summary>
        public int Filter7FilterOrder { get { return this.Options.Filters[6].FilterOrder; } set { this.Options.Filters[6].FilterOrder = value; this.OnSettingChanged("Filter7FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[6].
        /// </summary>
        public double Filter7Level { get { return this.Options.Filters[6].Level; } set { this.Options.Filters[6].Level = value; this.OnSettingChanged("Filter7Level"); } }
        /// <summary>
        /// Filter8 settings use Options.Filters[7].
        /// </summary>
        public bool Filter8ActiveCh1 { get { return this.Options.Filters[7].ActiveCh1; } set { this.Options.Filters[7].ActiveCh1 = value; this.OnSettingChanged("Filter8ActiveCh1"); } }
        /// <summary>
        /// Index 7, second-channel flag.
        /// </summary>
        public bool Filter8ActiveCh2 { get { return this.Options.Filters[7].ActiveCh2; } set { this.Options.Filters[7].ActiveCh2 = value; this.OnSettingChanged("Filter8ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter8FilterType" before the store.
        /// </summary>
        public string Filter8FilterType { get { return this.Options.Filters[7].FilterType; } set { this.CheckName("Filter8FilterType", value); this.Options.Filters[7].FilterType = value; this.OnSettingChanged("Filter8FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[7].
        /// </summary>
        public double Filter8FrequencyStart { get { return this.Options.Filters[7].FrequencyStart; } set { this.Options.Filters[7].FrequencyStart = value; this.OnSettingChanged("Filter8FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[7].
        /// </summary>
        public double Filter8FrequencyStop { get { return this.Options.Filters[7].FrequencyStop; } set { this.Options.Filters[7].FrequencyStop = value; this.OnSettingChanged("Filter8FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[7].
        /// </summary>
        public int Filter8FilterOrder { get { return this.Options.Filters[7].FilterOrder; } set { this.Options.Filters[7].FilterOrder = value; this.OnSettingChanged("Filter8FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[7].
        /// </summary>
        public double Filter8Level { get { return this.Options.Filters[7].Level; } set { this.Options.Filters[7].Level = value; this.OnSettingChanged("Filter8Level"); } }
        /// <summary>
        /// Filter9 settings use Options.Filters[8].
        /// </summary>
        public bool Filter9ActiveCh1 { get { return this.Options.Filters[8].ActiveCh1; } set { this.Options.Filters[8].ActiveCh1 = value; this.OnSettingChanged("Filter9ActiveCh1"); } }
        /// <summary>
        /// Index 8, second-channel flag.
        /// </summary>
        public bool Filter9ActiveCh2 { get { return this.Options.Filters[8].ActiveCh2; } set { this.Options.Filters[8].ActiveCh2 = value; this.OnSettingChanged("Filter9ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter9FilterType" before the store.
        /// </summary>
        public string Filter9FilterType { get { return this.Options.Filters[8].FilterType; } set { this.CheckName("Filter9FilterType", value); this.Options.Filters[8].FilterType = value; this.OnSettingChanged("Filter9FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[8].
        /// </summary>
        public double Filter9FrequencyStart { get { return this.Options.Filters[8].FrequencyStart; } set { this.Options.Filters[8].FrequencyStart = value; this.OnSettingChanged("Filter9FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[8].
        /// </summary>
        public double Filter9FrequencyStop { get { return this.Options.Filters[8].FrequencyStop; } set { this.Options.Filters[8].FrequencyStop = value; this.OnSettingChanged("Filter9FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[8].
        /// </summary>
        public int Filter9FilterOrder { get { return this.Options.Filters[8].FilterOrder; } set { this.Options.Filters[8].FilterOrder = value; this.OnSettingChanged("Filter9FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[8].
        /// </summary>
        public double Filter9Level { get { return this.Options.Filters[8].Level; } set { this.Options.Filters[8].Level = value; this.OnSettingChanged("Filter9Level"); } }
        /// <summary>
        /// Filter10 settings use Options.Filters[9], the highest index any filter setting here
        /// touches. These literals start with "Filter10", so a listener matching "Filter1" as a
        /// prefix would also match them.
        /// </summary>
        public bool Filter10ActiveCh1 { get { return this.Options.Filters[9].ActiveCh1; } set { this.Options.Filters[9].ActiveCh1 = value; this.OnSettingChanged("Filter10ActiveCh1"); } }
        /// <summary>
        /// Index 9, second-channel flag.
        /// </summary>
        public bool Filter10ActiveCh2 { get { return this.Options.Filters[9].ActiveCh2; } set { this.Options.Filters[9].ActiveCh2 = value; this.OnSettingChanged("Filter10ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Filter10FilterType" before the store.
        /// </summary>
        public string Filter10FilterType { get { return this.Options.Filters[9].FilterType; } set { this.CheckName("Filter10FilterType", value); this.Options.Filters[9].FilterType = value; this.OnSettingChanged("Filter10FilterType"); } }
        /// <summary>
        /// Stored into Options.Filters[9].
        /// </summary>
        public double Filter10FrequencyStart { get { return this.Options.Filters[9].FrequencyStart; } set { this.Options.Filters[9].FrequencyStart = value; this.OnSettingChanged("Filter10FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Filters[9].
        /// </summary>
        public double Filter10FrequencyStop { get { return this.Options.Filters[9].FrequencyStop; } set { this.Options.Filters[9].FrequencyStop = value; this.OnSettingChanged("Filter10FrequencyStop"); } }
        /// <summary>
        /// Plain int, stored into Options.Filters[9].
        /// </summary>
        public int Filter10FilterOrder { get { return this.Options.Filters[9].FilterOrder; } set { this.Options.Filters[9].FilterOrder = value; this.OnSettingChanged("Filter10FilterOrder"); } }
        /// <summary>
        /// Stored into Options.Filters[9].
        /// </summary>
        public double Filter10Level { get { return this.Options.Filters[9].Level; } set { this.Options.Filters[9].Level = value; this.OnSettingChanged("Filter10Level"); } }
        /// <summary>
        /// Input settings are single fields of Options rather than array entries, with the same
        /// store-then-notify order. The device and line strings are stored as given, including null
        /// or empty, without going through CheckName.
        /// </summary>
        public string InputMixerDevice { get { return this.Options.InputMixerDevice; } set { this.Options.InputMixerDevice = value; this.OnSettingChanged("InputMixerDevice"); } }
        /// <summary>
        /// Stored as given, like InputMixerDevice, then reported under "InputMixerLine".
        /// </summary>
        public string InputMixerLine { get { return this.Options.InputMixerLine; } set { this.Options.InputMixerLine = value; this.OnSettingChanged("InputMixerLine"); } }
        /// <summary>
        /// InputBufferSize is a uint, so a negative size cannot be expressed through this property;
        /// zero is stored like any other value.
        /// </summary>
        public uint InputBufferSize { get { return this.Options.InputBufferSize; } set { this.Options.InputBufferSize = value; this.OnSettingChanged("InputBufferSize"); } }
        /// <summary>
        /// Averages is a plain int, stored without a lower bound here.
        /// </summary>
        public int Averages { get { return this.Options.Averages; } set { this.Options.Averages = value; this.OnSettingChanged("Averages"); } }
        /// <summary>
        /// OverSampling is stored as given; any meaning of zero or one is decided where it is used.
        /// </summary>
        public int OverSampling { get { return this.Options.OverSampling; } set { this.Options.OverSampling = value; this.OnSettingChanged("OverSampling"); } }
        /// <summary>
        /// WindowSize is a double stored as given.
        /// </summary>
        public double WindowSize { get { return this.Options.WindowSize; } set { this.Options.WindowSize = value; this.OnSettingChanged("WindowSize"); } }
        /// <summary>
        /// InputSampleRate is a uint like InputBufferSize, so negative rates are excluded by the
        /// type alone.
        /// </summary>
        public uint InputSampleRate { get { return this.Options.InputSampleRate; } set { this.Options.InputSampleRate = value; this.OnSettingChanged("InputSampleRate"); } }
        /// <summary>
        /// InputBitsPerSample is an int stored as given; these setters make no check of the bit
        /// depth against the sample rate or buffer size.
        /// </summary>
        public int InputBitsPerSample { get { return this.Options.InputBitsPerSample; } set { this.Options.InputBitsPerSample = value; this.OnSettingChanged("InputBitsPerSample"); } }
        /// <summary>
        /// InputFFTWindowType is the only input setting sent to CheckName. The other input settings
        /// store their value without a check.
        /// </summary>
        public string InputFFTWindowType { get { return this.Options.InputFFTWindowType; } set { this.CheckName("InputFFTWindowType", value); this.Options.InputFFTWindowType = value; this.OnSettingChanged("InputFFTWindowType"); } }
        /// <summary>
        /// Generator settings: GeneratorN works on Options.Generators[N-1], so Generator1 uses
        /// index 0 and Generator10 uses index 9. WaveForm and ModulationForm go through CheckName
        /// before the store. AmplitudeRMS goes through a helper pair. Every other setter stores and
        /// then calls OnSettingChanged with its own name.
        /// </summary>
        public bool Generator1ActiveCh1 { get { return this.Options.Generators[0].ActiveCh1; } set { this.Options.Generators[0].ActiveCh1 = value; this.OnSettingChanged("Generator1ActiveCh1"); } }
        /// <summary>
        /// Second-channel flag of Options.Generators[0]; the two channel flags are independent.
        /// </summary>
        public bool Generator1ActiveCh2 { get { return this.Options.Generators[0].ActiveCh2; } set { this.Options.Generators[0].ActiveCh2 = value; this.OnSettingChanged("Generator1ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator1WaveForm" and the new name before WaveForm is overwritten.
        /// </summary>
        public string Generator1WaveForm { get { return this.Options.Generators[0].WaveForm; } set { this.CheckName("Generator1WaveForm", value); this.Options.Generators[0].WaveForm = value; this.OnSettingChanged("Generator1WaveForm"); } }
        /// <summary>
        /// Frequency is stored separately from FrequencyStart, FrequencyStop and FrequencyStep, so
        /// setting one does not change the others.
        /// </summary>
        public double Generator1Frequency { get { return this.Options.Generators[0].Frequency; } set { this.Options.Generators[0].Frequency = value; this.OnSettingChanged("Generator1Frequency"); } }
        /// <summary>
        /// No ordering between FrequencyStart and FrequencyStop is enforced in these setters.
        /// </summary>
        public double Generator1FrequencyStart { get { return this.Options.Generators[0].FrequencyStart; } set { this.Options.Generators[0].FrequencyStart = value; this.OnSettingChanged("Generator1FrequencyStart"); } }
        /// <summary>
        /// Stored as given.
        /// </summary>
        public double Generator1FrequencyStop { get { return this.Options.Generators[0].FrequencyStop; } set { this.Options.Generators[0].FrequencyStop = value; this.OnSettingChanged("Generator1FrequencyStop"); } }
        /// <summary>
        /// FrequencyStep is stored as given, including zero or a negative step.
        /// </summary>
        public double Generator1FrequencyStep { get { return this.Options.Generators[0].FrequencyStep; } set { this.Options.Generators[0].FrequencyStep = value; this.OnSettingChanged("Generator1FrequencyStep"); } }
        /// <summary>
        /// AmplitudeVolt is a stored field of Options.Generators[0], written directly and then
        /// reported.
        /// </summary>
        public double Generator1AmplitudeVolt { get { return this.Options.Generators[0].AmplitudeVolt; } set { this.Options.Generators[0].AmplitudeVolt = value; this.OnSettingChanged("Generator1AmplitudeVolt"); } }
        /// <summary>
        /// Unlike AmplitudeVolt, AmplitudeRMS has no field read here: the getter calls
        /// GetAmplitudeRMS(0) and the setter calls SetAmplitudeRMS(0, value), with the 0-based
        /// index. The setter makes no OnSettingChanged call of its own, so any notice for this
        /// change comes from SetAmplitudeRMS.
        /// </summary>
        public double Generator1AmplitudeRMS { get { return this.GetAmplitudeRMS(0); } set { this.SetAmplitudeRMS(0, value); } }
        /// <summary>
        /// Phase is kept per channel, PhaseCh1 and PhaseCh2, on the same generator entry, and
        /// stored as given without wrapping.
        /// </summary>
        public double Generator1PhaseCh1 { get { return this.Options.Generators[0].PhaseCh1; } set { this.Options.Generators[0].PhaseCh1 = value; this.OnSettingChanged("Generator1PhaseCh1"); } }
        /// <summary>
        /// Second-channel phase of Options.Generators[0].
        /// </summary>
        public double Generator1PhaseCh2 { get { return this.Options.Generators[0].PhaseCh2; } set { this.Options.Generators[0].PhaseCh2 = value; this.OnSettingChanged("Generator1PhaseCh2"); } }
        /// <summary>
        /// ModulationForm is the second generator setting checked by CheckName, with
        /// "Generator1ModulationForm" as the name.
        /// </summary>
        public string Generator1ModulationForm { get { return this.Options.Generators[0].ModulationForm; } set { this.CheckName("Generator1ModulationForm", value); this.Options.Generators[0].ModulationForm = value; this.OnSettingChanged("Generator1ModulationForm"); } }
        /// <summary>
        /// ModulationIndex is a plain int stored as given.
        /// </summary>
        public int Generator1ModulationIndex { get { return this.Options.Generators[0].ModulationIndex; } set { this.Options.Generators[0].ModulationIndex = value; this.OnSettingChanged("Generator1ModulationIndex"); } }
        /// <summary>
        /// Generator2 settings use Options.Generators[1], matching number 2 passed by the
        /// Generator2 property above.
        /// </summary>
        public bool Generator2ActiveCh1 { get { return this.Options.Generators[1].ActiveCh1; } set { this.Options.Generators[1].ActiveCh1 = value; this.OnSettingChanged("Generator2ActiveCh1"); } }
        /// <summary>
        /// Index 1, second-channel flag.
        /// </summary>
        public bool Generator2ActiveCh2 { get { return this.Options.Generators[1].ActiveCh2; } set { this.Options.Generators[1].ActiveCh2 = value; this.OnSettingChanged("Generator2ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator2WaveForm" before the store.
        /// </summary>
        public string Generator2WaveForm { get { return this.Options.Generators[1].WaveForm; } set { this.CheckName("Generator2WaveForm", value); this.Options.Generators[1].WaveForm = value; this.OnSettingChanged("Generator2WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2Frequency { get { return this.Options.Generators[1].Frequency; } set { this.Options.Generators[1].Frequency = value; this.OnSettingChanged("Generator2Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2FrequencyStart { get { return this.Options.Generators[1].FrequencyStart; } set { this.Options.Generators[1].FrequencyStart = value; this.OnSettingChanged("Generator2FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2FrequencyStop { get { return this.Options.Generators[1].FrequencyStop; } set { this.Options.Generators[1].FrequencyStop = value; this.OnSettingChanged("Generator2FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2FrequencyStep { get { return this.Options.Generators[1].FrequencyStep; } set { this.Options.Generators[1].FrequencyStep = value; this.OnSettingChanged("Generator2FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2AmplitudeVolt { get { return this.Options.Generators[1].AmplitudeVolt; } set { this.Options.Generators[1].AmplitudeVolt = value; this.OnSettingChanged("Generator2AmplitudeVolt"); } }
        /// <summary>
        /// Goes through GetAmplitudeRMS(1) and SetAmplitudeRMS(1, value), with no OnSettingChanged
        /// call here.
        /// </summary>
        public double Generator2AmplitudeRMS { get { return this.GetAmplitudeRMS(1); } set { this.SetAmplitudeRMS(1, value); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2PhaseCh1 { get { return this.Options.Generators[1].PhaseCh1; } set { this.Options.Generators[1].PhaseCh1 = value; this.OnSettingChanged("Generator2PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[1].
        /// </summary>
        public double Generator2PhaseCh2 { get { return this.Options.Generators[1].PhaseCh2; } set { this.Options.Generators[1].PhaseCh2 = value; this.OnSettingChanged("Generator2PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator2ModulationForm" before the store.
        /// </summary>
        public string Generator2ModulationForm { get { return this.Options.Generators[1].ModulationForm; } set { this.CheckName("Generator2ModulationForm", value); this.Options.Generators[1].ModulationForm = value; this.OnSettingChanged("Generator2ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[1].
        /// </summary>
        public int Generator2ModulationIndex { get { return this.Options.Generators[1].ModulationIndex; } set { this.Options.Generators[1].ModulationIndex = value; this.OnSettingChanged("Generator2ModulationIndex"); } }
        /// <summary>
        /// Generator3 settings use Options.Generators[2].
        /// </summary>
        public bool Generator3ActiveCh1 { get { return this.Options.Generators[2].ActiveCh1; } set { this.Options.Generators[2].ActiveCh1 = value; this.OnSettingChanged("Generator3ActiveCh1"); } }
        /// <summary>
        /// Index 2, second-channel flag.
        /// </summary>
        public bool Generator3ActiveCh2 { get { return this.Options.Generators[2].ActiveCh2; } set { this.Options.Generators[2].ActiveCh2 = value; this.OnSettingChanged("Generator3ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator3WaveForm" before the store.
        /// </summary>
        public string Generator3WaveForm { get { return this.Options.Generators[2].WaveForm; } set { this.CheckName("Generator3WaveForm", value); this.Options.Generators[2].WaveForm = value; this.OnSettingChanged("Generator3WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3Frequency { get { return this.Options.Generators[2].Frequency; } set { this.Options.Generators[2].Frequency = value; this.OnSettingChanged("Generator3Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3FrequencyStart { get { return this.Options.Generators[2].FrequencyStart; } set { this.Options.Generators[2].FrequencyStart = value; this.OnSettingChanged("Generator3FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3FrequencyStop { get { return this.Options.Generators[2].FrequencyStop; } set { this.Options.Generators[2].FrequencyStop = value; this.OnSettingChanged("Generator3FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3FrequencyStep { get { return this.Options.Generators[2].FrequencyStep; } set { this.Options.Generators[2].FrequencyStep = value; this.OnSettingChanged("Generator3FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3AmplitudeVolt { get { return this.Options.Generators[2].AmplitudeVolt; } set { this.Options.Generators[2].AmplitudeVolt = value; this.OnSettingChanged("Generator3AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 2 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator3AmplitudeRMS { get { return this.GetAmplitudeRMS(2); } set { this.SetAmplitudeRMS(2, value); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3PhaseCh1 { get { return this.Options.Generators[2].PhaseCh1; } set { this.Options.Generators[2].PhaseCh1 = value; this.OnSettingChanged("Generator3PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[2].
        /// </summary>
        public double Generator3PhaseCh2 { get { return this.Options.Generators[2].PhaseCh2; } set { this.Options.Generators[2].PhaseCh2 = value; this.OnSettingChanged("Generator3PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator3ModulationForm" before the store.
        /// </summary>
        public string Generator3ModulationForm { get { return this.Options.Generators[2].ModulationForm; } set { this.CheckName("Generator3ModulationForm", value); this.Options.Generators[2].ModulationForm = value; this.OnSettingChanged("Generator3ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[2].
        /// </summary>
        public int Generator3ModulationIndex { get { return this.Options.Generators[2].ModulationIndex; } set { this.Options.Generators[2].ModulationIndex = value; this.OnSettingChanged("Generator3ModulationIndex"); } }
        /// <summary>
        /// Generator4 settings use Options.Generators[3].
        /// </summary>
        public bool Generator4ActiveCh1 { get { return this.Options.Generators[3].ActiveCh1; } set { this.Options.Generators[3].ActiveCh1 = value; this.OnSettingChanged("Generator4ActiveCh1"); } }
        /// <summary>
        /// Index 3, second-channel flag.
        /// </summary>
        public bool Generator4ActiveCh2 { get { return this.Options.Generators[3].ActiveCh2; } set { this.Options.Generators[3].ActiveCh2 = value; this.OnSettingChanged("Generator4ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator4WaveForm" before the store.
        /// </summary>
        public string Generator4WaveForm { get { return this.Options.Generators[3].WaveForm; } set { this.CheckName("Generator4WaveForm", value); this.Options.Generators[3].WaveForm = value; this.OnSettingChanged("Generator4WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4Frequency { get { return this.Options.Generators[3].Frequency; } set { this.Options.Generators[3].Frequency = value; this.OnSettingChanged("Generator4Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4FrequencyStart { get { return this.Options.Generators[3].FrequencyStart; } set { this.Options.Generators[3].FrequencyStart = value; this.OnSettingChanged("Generator4FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4FrequencyStop { get { return this.Options.Generators[3].FrequencyStop; } set { this.Options.Generators[3].FrequencyStop = value; this.OnSettingChanged("Generator4FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4FrequencyStep { get { return this.Options.Generators[3].FrequencyStep; } set { this.Options.Generators[3].FrequencyStep = value; this.OnSettingChanged("Generator4FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4AmplitudeVolt { get { return this.Options.Generators[3].AmplitudeVolt; } set { this.Options.Generators[3].AmplitudeVolt = value; this.OnSettingChanged("Generator4AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 3 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator4AmplitudeRMS { get { return this.GetAmplitudeRMS(3); } set { this.SetAmplitudeRMS(3, value); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4PhaseCh1 { get { return this.Options.Generators[3].PhaseCh1; } set { this.Options.Generators[3].PhaseCh1 = value; this.OnSettingChanged("Generator4PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[3].
        /// </summary>
        public double Generator4PhaseCh2 { get { return this.Options.Generators[3].PhaseCh2; } set { this.Options.Generators[3].PhaseCh2 = value; this.OnSettingChanged("Generator4PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator4ModulationForm" before the store.
        /// </summary>
        public string Generator4ModulationForm { get { return this.Options.Generators[3].ModulationForm; } set { this.CheckName("Generator4ModulationForm", value); this.Options.Generators[3].ModulationForm = value; this.OnSettingChanged("Generator4ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[3].
        /// </summary>
        public int Generator4ModulationIndex { get { return this.Options.Generators[3].ModulationIndex; } set { this.Options.Generators[3].ModulationIndex = value; this.OnSettingChanged("Generator4ModulationIndex"); } }
        /// <summary>
        /// Generator5 settings use Options.Generators[4].
        /// </summary>
        public bool Generator5ActiveCh1 { get { return this.Options.Generators[4].ActiveCh1; } set { this.Options.Generators[4].ActiveCh1 = value; this.OnSettingChanged("Generator5ActiveCh1"); } }
        /// <summary>
        /// Index 4, second-channel flag.
        /// </summary>
        public bool Generator5ActiveCh2 { get { return this.Options.Generators[4].ActiveCh2; } set { this.Options.Generators[4].ActiveCh2 = value; this.OnSettingChanged("Generator5ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator5WaveForm" before the store.
        /// </summary>
        public string Generator5WaveForm { get { return this.Options.Generators[4].WaveForm; } set { this.CheckName("Generator5WaveForm", value); this.Options.Generators[4].WaveForm = value; this.OnSettingChanged("Generator5WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5Frequency { get { return this.Options.Generators[4].Frequency; } set { this.Options.Generators[4].Frequency = value; this.OnSettingChanged("Generator5Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5FrequencyStart { get { return this.Options.Generators[4].FrequencyStart; } set { this.Options.Generators[4].FrequencyStart = value; this.OnSettingChanged("Generator5FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5FrequencyStop { get { return this.Options.Generators[4].FrequencyStop; } set { this.Options.Generators[4].FrequencyStop = value; this.OnSettingChanged("Generator5FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5FrequencyStep { get { return this.Options.Generators[4].FrequencyStep; } set { this.Options.Generators[4].FrequencyStep = value; this.OnSettingChanged("Generator5FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5AmplitudeVolt { get { return this.Options.Generators[4].AmplitudeVolt; } set { this.Options.Generators[4].AmplitudeVolt = value; this.OnSettingChanged("Generator5AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 4 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator5AmplitudeRMS { get { return this.GetAmplitudeRMS(4); } set { this.SetAmplitudeRMS(4, value); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5PhaseCh1 { get { return this.Options.Generators[4].PhaseCh1; } set { this.Options.Generators[4].PhaseCh1 = value; this.OnSettingChanged("Generator5PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[4].
        /// </summary>
        public double Generator5PhaseCh2 { get { return this.Options.Generators[4].PhaseCh2; } set { this.Options.Generators[4].PhaseCh2 = value; this.OnSettingChanged("Generator5PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator5ModulationForm" before the store.
        /// </summary>
        public string Generator5ModulationForm { get { return this.Options.Generators[4].ModulationForm; } set { this.CheckName("Generator5ModulationForm", value); this.Options.Generators[4].ModulationForm = value; this.OnSettingChanged("Generator5ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[4].
        /// </summary>
        public int Generator5ModulationIndex { get { return this.Options.Generators[4].ModulationIndex; } set { this.Options.Generators[4].ModulationIndex = value; this.OnSettingChanged("Generator5ModulationIndex"); } }
        /// <summary>
        /// Generator6 settings use Options.Generators[5].
        /// </summary>
        public bool Generator6ActiveCh1 { get { return this.Options.Generators[5].ActiveCh1; } set { this.Options.Generators[5].ActiveCh1 = value; this.OnSettingChanged("Generator6ActiveCh1"); } }
        /// <summary>
        /// Index 5, second-channel flag.
        /// </summary>
        public bool Generator6ActiveCh2 { get { return this.Options.Generators[5].ActiveCh2; } set { this.Options.Generators[5].ActiveCh2 = value; this.OnSettingChanged("Generator6ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator6WaveForm" before the store.
        /// </summary>
        public string Generator6WaveForm { get { return this.Options.Generators[5].WaveForm; } set { this.CheckName("Generator6WaveForm", value); this.Options.Generators[5].WaveForm = value; this.OnSettingChanged("Generator6WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6Frequency { get { return this.Options.Generators[5].Frequency; } set { this.Options.Generators[5].Frequency = value; this.OnSettingChanged("Generator6Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6FrequencyStart { get { return this.Options.Generators[5].FrequencyStart; } set { this.Options.Generators[5].FrequencyStart = value; this.OnSettingChanged("Generator6FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6FrequencyStop { get { return this.Options.Generators[5].FrequencyStop; } set { this.Options.Generators[5].FrequencyStop = value; this.OnSettingChanged("Generator6FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6FrequencyStep { get { return this.Options.Generators[5].FrequencyStep; } set { this.Options.Generators[5].FrequencyStep = value; this.OnSettingChanged("Generator6FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6AmplitudeVolt { get { return this.Options.Generators[5].AmplitudeVolt; } set { this.Options.Generators[5].AmplitudeVolt = value; this.OnSettingChanged("Generator6AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 5 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator6AmplitudeRMS { get { return this.GetAmplitudeRMS(5); } set { this.SetAmplitudeRMS(5, value); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6PhaseCh1 { get { return this.Options.Generators[5].PhaseCh1; } set { this.Options.Generators[5].PhaseCh1 = value; this.OnSettingChanged("Generator6PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[5].
        /// </summary>
        public double Generator6PhaseCh2 { get { return this.Options.Generators[5].PhaseCh2; } set { this.Options.Generators[5].PhaseCh2 = value; this.OnSettingChanged("Generator6PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator6ModulationForm" before the store.
        /// </summary>
        public string Generator6ModulationForm { get { return this.Options.Generators[5].ModulationForm; } set { this.CheckName("Generator6ModulationForm", value); this.Options.Generators[5].ModulationForm = value; this.OnSettingChanged("Generator6ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[5].
        /// </summary>
        public int Generator6ModulationIndex { get { return this.Options.Generators[5].ModulationIndex; } set { this.Options.Generators[5].ModulationIndex = value; this.OnSettingChanged("Generator6ModulationIndex"); } }
        /// <summary>
        /// Generator7 settings use Options.Generators[6].
        /// </summary>
        public bool Generator7ActiveCh1 { get { return this.Options.Generators[6].ActiveCh1; } set { this.Options.Generators[6].ActiveCh1 = value; this.OnSettingChanged("Generator7ActiveCh1"); } }
        /// <summary>
        /// Index 6, second-channel flag.
        /// </summary>
        public bool Generator7ActiveCh2 { get { return this.Options.Generators[6].ActiveCh2; } set { this.Options.Generators[6].ActiveCh2 = value; this.OnSettingChanged("Generator7ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator7WaveForm" before the store.
        /// </summary>
        public string Generator7WaveForm { get { return this.Options.Generators[6].WaveForm; } set { this.CheckName("Generator7WaveForm", value); this.Options.Generators[6].WaveForm = value; this.OnSettingChanged("Generator7WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7Frequency { get { return this.Options.Generators[6].Frequency; } set { this.Options.Generators[6].Frequency = value; this.OnSettingChanged("Generator7Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7FrequencyStart { get { return this.Options.Generators[6].FrequencyStart; } set { this.Options.Generators[6].FrequencyStart = value; this.OnSettingChanged("Generator7FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7FrequencyStop { get { return this.Options.Generators[6].FrequencyStop; } set { this.Options.Generators[6].FrequencyStop = value; this.OnSettingChanged("Generator7FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7FrequencyStep { get { return this.Options.Generators[6].FrequencyStep; } set { this.Options.Generators[6].FrequencyStep = value; this.OnSettingChanged("Generator7FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7AmplitudeVolt { get { return this.Options.Generators[6].AmplitudeVolt; } set { this.Options.Generators[6].AmplitudeVolt = value; this.OnSettingChanged("Generator7AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 6 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator7AmplitudeRMS { get { return this.GetAmplitudeRMS(6); } set { this.SetAmplitudeRMS(6, value); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7PhaseCh1 { get { return this.Options.Generators[6].PhaseCh1; } set { this.Options.Generators[6].PhaseCh1 = value; this.OnSettingChanged("Generator7PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[6].
        /// </summary>
        public double Generator7PhaseCh2 { get { return this.Options.Generators[6].PhaseCh2; } set { this.Options.Generators[6].PhaseCh2 = value; this.OnSettingChanged("Generator7PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator7ModulationForm" before the store.
        /// </summary>
        public string Generator7ModulationForm { get { return this.Options.Generators[6].ModulationForm; } set { this.CheckName("Generator7ModulationForm", value); this.Options.Generators[6].ModulationForm = value; this.OnSettingChanged("Generator7ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[6].
        /// </summary>
        public int Generator7ModulationIndex { get { return this.Options.Generators[6].ModulationIndex; } set { this.Options.Generators[6].ModulationIndex = value; this.OnSettingChanged("Generator7ModulationIndex"); } }
        /// <summary>
        /// Generator8 settings use Options.Generators[7].
        /// </summary>
        public bool Generator8ActiveCh1 { get { return this.Options.Generators[7].ActiveCh1; } set { this.Options.Generators[7].ActiveCh1 = value; this.OnSettingChanged("Generator8ActiveCh1"); } }
        /// <summary>
        /// Index 7, second-channel flag.
        /// </summary>
        public bool Generator8ActiveCh2 { get { return this.Options.Generators[7].ActiveCh2; } set { this.Options.Generators[7].ActiveCh2 = value; this.OnSettingChanged("Generator8ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator8WaveForm" before the store.
        /// </summary>
        public string Generator8WaveForm { get { return this.Options.Generators[7].WaveForm; } set { this.CheckName("Generator8WaveForm", value); this.Options.Generators[7].WaveForm = value; this.OnSettingChanged("Generator8WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8Frequency { get { return this.Options.Generators[7].Frequency; } set { this.Options.Generators[7].Frequency = value; this.OnSettingChanged("Generator8Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8FrequencyStart { get { return this.Options.Generators[7].FrequencyStart; } set { this.Options.Generators[7].FrequencyStart = value; this.OnSettingChanged("Generator8FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8FrequencyStop { get { return this.Options.Generators[7].FrequencyStop; } set { this.Options.Generators[7].FrequencyStop = value; this.OnSettingChanged("Generator8FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8FrequencyStep { get { return this.Options.Generators[7].FrequencyStep; } set { this.Options.Generators[7].FrequencyStep = value; this.OnSettingChanged("Generator8FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8AmplitudeVolt { get { return this.Options.Generators[7].AmplitudeVolt; } set { this.Options.Generators[7].AmplitudeVolt = value; this.OnSettingChanged("Generator8AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 7 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator8AmplitudeRMS { get { return this.GetAmplitudeRMS(7); } set { this.SetAmplitudeRMS(7, value); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8PhaseCh1 { get { return this.Options.Generators[7].PhaseCh1; } set { this.Options.Generators[7].PhaseCh1 = value; this.OnSettingChanged("Generator8PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[7].
        /// </summary>
        public double Generator8PhaseCh2 { get { return this.Options.Generators[7].PhaseCh2; } set { this.Options.Generators[7].PhaseCh2 = value; this.OnSettingChanged("Generator8PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator8ModulationForm" before the store.
        /// </summary>
        public string Generator8ModulationForm { get { return this.Options.Generators[7].ModulationForm; } set { this.CheckName("Generator8ModulationForm", value); this.Options.Generators[7].ModulationForm = value; this.OnSettingChanged("Generator8ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[7].
        /// </summary>
        public int Generator8ModulationIndex { get { return this.Options.Generators[7].ModulationIndex; } set { this.Options.Generators[7].ModulationIndex = value; this.OnSettingChanged("Generator8ModulationIndex"); } }
        /// <summary>
        /// Generator9 settings use Options.Generators[8].
        /// </summary>
        public bool Generator9ActiveCh1 { get { return this.Options.Generators[8].ActiveCh1; } set { this.Options.Generators[8].ActiveCh1 = value; this.OnSettingChanged("Generator9ActiveCh1"); } }
        /// <summary>
        /// Index 8, second-channel flag.
        /// </summary>
        public bool Generator9ActiveCh2 { get { return this.Options.Generators[8].ActiveCh2; } set { this.Options.Generators[8].ActiveCh2 = value; this.OnSettingChanged("Generator9ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator9WaveForm" before the store.
        /// </summary>
        public string Generator9WaveForm { get { return this.Options.Generators[8].WaveForm; } set { this.CheckName("Generator9WaveForm", value); this.Options.Generators[8].WaveForm = value; this.OnSettingChanged("Generator9WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9Frequency { get { return this.Options.Generators[8].Frequency; } set { this.Options.Generators[8].Frequency = value; this.OnSettingChanged("Generator9Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9FrequencyStart { get { return this.Options.Generators[8].FrequencyStart; } set { this.Options.Generators[8].FrequencyStart = value; this.OnSettingChanged("Generator9FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9FrequencyStop { get { return this.Options.Generators[8].FrequencyStop; } set { this.Options.Generators[8].FrequencyStop = value; this.OnSettingChanged("Generator9FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9FrequencyStep { get { return this.Options.Generators[8].FrequencyStep; } set { this.Options.Generators[8].FrequencyStep = value; this.OnSettingChanged("Generator9FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9AmplitudeVolt { get { return this.Options.Generators[8].AmplitudeVolt; } set { this.Options.Generators[8].AmplitudeVolt = value; this.OnSettingChanged("Generator9AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 8 with the AmplitudeRMS helper pair.
        /// </summary>
        public double Generator9AmplitudeRMS { get { return this.GetAmplitudeRMS(8); } set { this.SetAmplitudeRMS(8, value); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9PhaseCh1 { get { return this.Options.Generators[8].PhaseCh1; } set { this.Options.Generators[8].PhaseCh1 = value; this.OnSettingChanged("Generator9PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[8].
        /// </summary>
        public double Generator9PhaseCh2 { get { return this.Options.Generators[8].PhaseCh2; } set { this.Options.Generators[8].PhaseCh2 = value; this.OnSettingChanged("Generator9PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator9ModulationForm" before the store.
        /// </summary>
        public string Generator9ModulationForm { get { return this.Options.Generators[8].ModulationForm; } set { this.CheckName("Generator9ModulationForm", value); this.Options.Generators[8].ModulationForm = value; this.OnSettingChanged("Generator9ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[8].
        /// </summary>
        public int Generator9ModulationIndex { get { return this.Options.Generators[8].ModulationIndex; } set { this.Options.Generators[8].ModulationIndex = value; this.OnSettingChanged("Generator9ModulationIndex"); } }
        /// <summary>
        /// Generator10 settings use Options.Generators[9], the highest index any generator setting
        /// here touches, so Options.Generators must reach index 9.
        /// </summary>
        public bool Generator10ActiveCh1 { get { return this.Options.Generators[9].ActiveCh1; } set { this.Options.Generators[9].ActiveCh1 = value; this.OnSettingChanged("Generator10ActiveCh1"); } }
        /// <summary>
        /// Index 9, second-channel flag.
        /// </summary>
        public bool Generator10ActiveCh2 { get { return this.Options.Generators[9].ActiveCh2; } set { this.Options.Generators[9].ActiveCh2 = value; this.OnSettingChanged("Generator10ActiveCh2"); } }
        /// <summary>
        /// CheckName receives "Generator10WaveForm" before the store.
        /// </summary>
        public string Generator10WaveForm { get { return this.Options.Generators[9].WaveForm; } set { this.CheckName("Generator10WaveForm", value); this.Options.Generators[9].WaveForm = value; this.OnSettingChanged("Generator10WaveForm"); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10Frequency { get { return this.Options.Generators[9].Frequency; } set { this.Options.Generators[9].Frequency = value; this.OnSettingChanged("Generator10Frequency"); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10FrequencyStart { get { return this.Options.Generators[9].FrequencyStart; } set { this.Options.Generators[9].FrequencyStart = value; this.OnSettingChanged("Generator10FrequencyStart"); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10FrequencyStop { get { return this.Options.Generators[9].FrequencyStop; } set { this.Options.Generators[9].FrequencyStop = value; this.OnSettingChanged("Generator10FrequencyStop"); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10FrequencyStep { get { return this.Options.Generators[9].FrequencyStep; } set { this.Options.Generators[9].FrequencyStep = value; this.OnSettingChanged("Generator10FrequencyStep"); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10AmplitudeVolt { get { return this.Options.Generators[9].AmplitudeVolt; } set { this.Options.Generators[9].AmplitudeVolt = value; this.OnSettingChanged("Generator10AmplitudeVolt"); } }
        /// <summary>
        /// Uses index 9 with the AmplitudeRMS helper pair, the last of the ten.
        /// </summary>
        public double Generator10AmplitudeRMS { get { return this.GetAmplitudeRMS(9); } set { this.SetAmplitudeRMS(9, value); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10PhaseCh1 { get { return this.Options.Generators[9].PhaseCh1; } set { this.Options.Generators[9].PhaseCh1 = value; this.OnSettingChanged("Generator10PhaseCh1"); } }
        /// <summary>
        /// Stored into Options.Generators[9].
        /// </summary>
        public double Generator10PhaseCh2 { get { return this.Options.Generators[9].PhaseCh2; } set { this.Options.Generators[9].PhaseCh2 = value; this.OnSettingChanged("Generator10PhaseCh2"); } }
        /// <summary>
        /// CheckName receives "Generator10ModulationForm" before the store.
        /// </summary>
        public string Generator10ModulationForm { get { return this.Options.Generators[9].ModulationForm; } set { this.CheckName("Generator10ModulationForm", value); this.Options.Generators[9].ModulationForm = value; this.OnSettingChanged("Generator10ModulationForm"); } }
        /// <summary>
        /// Plain int, stored into Options.Generators[9].
        /// </summary>
        public int Generator10ModulationIndex { get { return this.Options.Generators[9].ModulationIndex; } set { this.Options.Generators[9].ModulationIndex = value; this.OnSettingChanged("Generator10ModulationIndex"); } }
        /// <summary>
        /// The AudioGain settings are single fields of Options. COMPort, Address and Baudrate are
        /// plain ints stored without a range check in these setters. Each one is reported on its
        /// own, so changing several means several OnSettingChanged calls.
        /// </summary>
        public int AudioGainCOMPort { get { return this.Options.AudioGainCOMPort; } set { this.Options.AudioGainCOMPort = value; this.OnSettingChanged("AudioGainCOMPort"); } }
        /// <summary>
        /// The on/off flag is stored and reported separately from the port, address and rate, so it
        /// can be changed without touching them.
        /// </summary>
        public bool AudioGainActive { get { return this.Options.AudioGainActive; } set { this.Options.AudioGainActive = value; this.OnSettingChanged("AudioGainActive"); } }
        /// <summary>
        /// Plain int, stored as given.
        /// </summary>
        public int AudioGainAddress { get { return this.Options.AudioGainAddress; } set { this.Options.AudioGainAddress = value; this.OnSettingChanged("AudioGainAddress"); } }
        /// <summary>
        /// Plain int, stored as given; no list of allowed rates is checked here.
        /// </summary>
        public int AudioGainBaudrate { get { return this.Options.AudioGainBaudrate; } set { this.Options.AudioGainBaudrate = value; this.OnSettingChanged("AudioGainBaudrate"); } }
        /// <summary>
        /// The AudioGain channel values are ints, one per channel.
        /// </summary>
        public int AudioGainCh1 { get { return this.Options.AudioGainCh1; } set { this.Options.AudioGainCh1 = value; this.OnSettingChanged("AudioGainCh1"); } }
        /// <summary>
        /// Second-channel AudioGain value, stored as given.
        /// </summary>
        public int AudioGainCh2 { get { return this.Options.AudioGainCh2; } set { this.Options.AudioGainCh2 = value; this.OnSettingChanged("AudioGainCh2"); } }
        /// <summary>
        /// OutputGainCh1 and Ch2 are doubles, unlike the int AudioGain and AudioTransceiver gains
        /// around them, so fractional values reach Options unchanged.
        /// </summary>
        public double OutputGainCh1 { get { return this.Options.OutputGainCh1; } set { this.Options.OutputGainCh1 = value; this.OnSettingChanged("OutputGainCh1"); } }
        /// <summary>
        /// Second-channel output gain, stored as given.
        /// </summary>
        public double OutputGainCh2 { get { return this.Options.OutputGainCh2; } set { this.Options.OutputGainCh2 = value; this.OnSettingChanged("OutputGainCh2"); } }
        /// <summary>
        /// AudioTransceiver input and output gains are ints, one per channel, stored as given.
        /// </summary>
        public int AudioTransceiverInputGainCh1 { get { return this.Options.AudioTransceiverInputGainCh1; } set { this.Options.AudioTransceiverInputGainCh1 = value; this.OnSettingChanged("AudioTransceiverInputGainCh1"); } }
        /// <summary>
        /// Second-channel transceiver input gain.
        /// </summary>
        public int AudioTransceiverInputGainCh2 { get { return this.Options.AudioTransceiverInputGainCh2; } set { this.Options.AudioTransceiverInputGainCh2 = value; this.OnSettingChanged("AudioTransceiverInputGainCh2"); } }
        /// <summary>
        /// The DCInput flags are per channel and independent of the transceiver gains.
        /// </summary>
        public bool AudioTransceiverDCInputCh1 { get { return this.Options.AudioTransceiverDCInputCh1; } set { this.Options.AudioTransceiverDCInputCh1 = value; this.OnSettingChanged("AudioTransceiverDCInputCh1"); } }
        /// <summary>
        /// Second-channel DCInput flag.
        /// </summary>
        public bool AudioTransceiverDCInputCh2 { get { return this.Options.AudioTransceiverDCInputCh2; } set { this.Options.AudioTransceiverDCInputCh2 = value; this.OnSettingChanged("AudioTransceiverDCInputCh2"); } }
        /// <summary>
        /// Transceiver output gain for the first channel, an int.
        /// </summary>
        public int AudioTransceiverOutputGainCh1 { get { return this.Options.AudioTransceiverOutputGainCh1; } set { this.Options.AudioTransceiverOutputGainCh1 = value; this.OnSettingChanged("AudioTransceiverOutputGainCh1"); } }
        /// <summary>
        /// Transceiver output gain for the second channel.
        /// </summary>
        public int AudioTransceiverOutputGainCh2 { get { return this.Options.AudioTransceiverOutputGainCh2; } set { this.Options.AudioTransceiverOutputGainCh2 = value; this.OnSettingChanged("AudioTransceiverOutputGainCh2"); } }
        /// <summary>
        /// Output device settings mirror the input ones: the device and line strings are stored as
        /// given without CheckName.
        /// </summary>
        public string OutputMixerDevice { get { return this.Options.OutputMixerDevice; } set { this.Options.OutputMixerDevice = value; this.OnSettingChanged("OutputMixerDevice"); } }
        /// <summary>
        /// Stored as given, then reported under "OutputMixerLine".
        /// </summary>
        public string OutputMixerLine { get { return this.Options.OutputMixerLine; } set { this.Options.OutputMixerLine = value; this.OnSettingChanged("OutputMixerLine"); } }
        /// <summary>
        /// OutputSampleRate is a uint like InputSampleRate, and these setters make no comparison
        /// between the two.
        /// </summary>
        public uint OutputSampleRate { get { return this.Options.OutputSampleRate; } set { this.Options.OutputSampleRate = value; this.OnSettingChanged("OutputSampleRate"); } }
        /// <summary>
        /// OutputBitsPerSample is an int stored as given.
        /// </summary>
        public int OutputBitsPerSample { get { return this.Options.OutputBitsPerSample; } set { this.Options.OutputBitsPerSample = value; this.OnSettingChanged("OutputBitsPerSample"); } }
        /// <summary>
        /// Sweep settings are single fields of Options, not array entries, so these members hold
        /// one sweep setup. The channel flags are independent, like those of the generators.
        /// </summary>
        public bool SweepActiveCh1 { get { return this.Options.SweepActiveCh1; } set { this.Options.SweepActiveCh1 = value; this.OnSettingChanged("SweepActiveCh1"); } }
        /// <summary>
        /// Second-channel sweep flag.
        /// </summary>
        public bool SweepActiveCh2 { get { return this.Options.SweepActiveCh2; } set { this.Options.SweepActiveCh2 = value; this.OnSettingChanged("SweepActiveCh2"); } }
        /// <summary>
        /// SweepWaveForm is the only sweep setting sent to CheckName before the store.
        /// </summary>
        public string SweepWaveForm { get { return this.Options.SweepWaveForm; } set { this.CheckName("SweepWaveForm", value); this.Options.SweepWaveForm = value; this.OnSettingChanged("SweepWaveForm"); } }
        /// <summary>
        /// Start and stop frequencies are stored separately, and no ordering between them is
        /// enforced here.
        /// </summary>
        public double SweepFrequencyStart { get { return this.Options.SweepFrequencyStart; } set { this.Options.SweepFrequencyStart = value; this.OnSettingChanged("SweepFrequencyStart"); } }
        /// <summary>
        /// Stored as given.
        /// </summary>
        public double SweepFrequencyStop { get { return this.Options.SweepFrequencyStop; } set { this.Options.SweepFrequencyStop = value; this.OnSettingChanged("SweepFrequencyStop"); } }
        /// <summary>
        /// The sweep amplitude is kept as a start and a stop value, both in the Volt fields, with
        /// no RMS variant among these members.
        /// </summary>
        public double SweepAmplitudeStartVolt { get { return this.Options.SweepAmplitudeStartVolt; } set { this.Options.SweepAmplitudeStartVolt = value; this.OnSettingChanged("SweepAmplitudeStartVolt"); } }
        /// <summary>
        /// Stored as given.
        /// </summary>
        public double SweepAmplitudeStopVolt { get { return this.Options.SweepAmplitudeStopVolt; } set { this.Options.SweepAmplitudeStopVolt = value; this.OnSettingChanged("SweepAmplitudeStopVolt"); } }
        /// <summary>
        /// Sweep phases are kept per channel as a start and a stop value, four fields in all,
        /// stored without wrapping.
        /// </summary>
        public double SweepPhaseStartCh1 { get { return this.Options.SweepPhaseStartCh1; } set { this.Options.SweepPhaseStartCh1 = value; this.OnSettingChanged("SweepPhaseStartCh1"); } }
        /// <summary>
        /// Second-channel start phase.
        /// </summary>
        public double SweepPhaseStartCh2 { get { return this.Options.SweepPhaseStartCh2; } set { this.Options.SweepPhaseStartCh2 = value; this.OnSettingChanged("SweepPhaseStartCh2"); } }
        /// <summary>
        /// First-channel stop phase.
        /// </summary>
        public double SweepPhaseStopCh1 { get { return this.Options.SweepPhaseStopCh1; } set { this.Options.SweepPhaseStopCh1 = value; this.OnSettingChanged("SweepPhaseStopCh1"); } }
        /// <summary>
        /// Second-channel stop phase.
        /// </summary>
        public double SweepPhaseStopCh2 { get { return this.Options.SweepPhaseStopCh2; } set { this.Options.SweepPhaseStopCh2 = value; this.OnSettingChanged("SweepPhaseStopCh2"); } }
        /// <summary>
        /// SweepDuration is a double stored as given, including zero or negative values.
        /// </summary>
        public double SweepDuration { get { return this.Options.SweepDuration; } set { this.Options.SweepDuration = value; this.OnSettingChanged("SweepDuration"); } }
        /// <summary>
        /// SweepDelay is a double stored as given.
        /// </summary>
        public double SweepDelay { get { return this.Options.SweepDelay; } set { this.Options.SweepDelay = value; this.OnSettingChanged("SweepDelay"); } }
        /// <summary>
        /// SweepLoops is a plain int with no lower bound enforced here.
        /// </summary>
        public int SweepLoops { get { return this.Options.SweepLoops; } set { this.Options.SweepLoops = value; this.OnSettingChanged("SweepLoops"); } }
        /// <summary>
        /// A second group of per-channel StabData methods uses the same forward to GetStabValue,
        /// with Ch1 as index 0 and Ch2 as index 1. These kinds (AC, DC, time and extreme values,
        /// Noise, RMSFFT, SNAD, SN) have no array StabData form among these members.
        /// </summary>
        public double StabDataACCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.AC, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the AC kind.
        /// </summary>
        public double StabDataACCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.AC, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The ACFFT kind is a separate enum member from AC; this pair reads ACFFT.
        /// </summary>
        public double StabDataACFFTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.ACFFT, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the ACFFT kind.
        /// </summary>
        public double StabDataACFFTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.ACFFT, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the DC kind.
        /// </summary>
        public double StabDataDCCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.DC, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the DC kind.
        /// </summary>
        public double StabDataDCCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.DC, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The DCFFT kind, separate from DC, index 0.
        /// </summary>
        public double StabDataDCFFTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.DCFFT, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the DCFFT kind.
        /// </summary>
        public double StabDataDCFFTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.DCFFT, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the DutyCycle kind.
        /// </summary>
        public double StabDataDutyCycleCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.DutyCycle, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the DutyCycle kind.
        /// </summary>
        public double StabDataDutyCycleCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.DutyCycle, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The four time kinds follow: FallTime, HighTime, LowTime and RiseTime, each as a Ch1 and
        /// Ch2 pair.
        /// </summary>
        public double StabDataFallTimeCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.FallTime, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the FallTime kind.
        /// </summary>
        public double StabDataFallTimeCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.FallTime, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the HighTime kind.
        /// </summary>
        public double StabDataHighTimeCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.HighTime, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the HighTime kind.
        /// </summary>
        public double StabDataHighTimeCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.HighTime, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the LowTime kind.
        /// </summary>
        public double StabDataLowTimeCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.LowTime, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the LowTime kind.
        /// </summary>
        public double StabDataLowTimeCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.LowTime, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the RiseTime kind.
        /// </summary>
        public double StabDataRiseTimeCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RiseTime, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RiseTime kind.
        /// </summary>
        public double StabDataRiseTimeCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RiseTime, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The Max kind is passed as a ValueType like any other. The minimum and maximum arguments
        /// are forwarded beside it unchanged and are not compared with it here.
        /// </summary>
        public double StabDataMaxCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Max, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the Max kind.
        /// </summary>
        public double StabDataMaxCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Max, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the Min kind.
        /// </summary>
        public double StabDataMinCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Min, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the Min kind.
        /// </summary>
        public double StabDataMinCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Min, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the Noise kind.
        /// </summary>
        public double StabDataNoiseCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Noise, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the Noise kind.
        /// </summary>
        public double StabDataNoiseCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.Noise, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 0 for the NoiseTHD kind.
        /// </summary>
        public double StabDataNoiseTHDCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.NoiseTHD, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the NoiseTHD kind.
        /// </summary>
        public double StabDataNoiseTHDCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.NoiseTHD, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// The RMSFFT kind is separate from RMS, so StabDataRMSFFTCh1 and StabDataRMSCh1 read
        /// different kinds.
        /// </summary>
        public double StabDataRMSFFTCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSFFT, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the RMSFFT kind.
        /// </summary>
        public double StabDataRMSFFTCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.RMSFFT, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// This pair forwards ValueType.SNAD, the same kind as the StabDataSNAD array form, not the
        /// SNADDB kind of StabDataSNADDBCh1 and Ch2.
        /// </summary>
        public double StabDataSNADCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SNAD, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the SNAD kind.
        /// </summary>
        public double StabDataSNADCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SNAD, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// This pair forwards ValueType.SN, separate from the SNDB kind read by StabDataSNDBCh1 and
        /// Ch2.
        /// </summary>
        public double StabDataSNCh1(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SN, 0, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Index 1 for the SN kind.
        /// </summary>
        public double StabDataSNCh2(int minCount, int maxCount, double tolerance, double minimum, double maximum, bool getAvarage) { return this.GetStabValue(ValueType.SN, 1, minCount, maxCount, tolerance, minimum, maximum, getAvarage); }
        /// <summary>
        /// Plain readings for the second group of kinds, each calling Value with the kind and a
        /// channel index, and no stability arguments.
        /// </summary>
        public double ACCh1 { get { return this.Value(ValueType.AC, 0); } }
        /// <summary>
        /// Index 1 for the AC kind.
        /// </summary>
        public double ACCh2 { get { return this.Value(ValueType.AC, 1); } }
        /// <summary>
        /// Index 0 for the ACFFT kind.
        /// </summary>
        public double ACFFTCh1 { get { return this.Value(ValueType.ACFFT, 0); } }
        /// <summary>
        /// Index 1 for the ACFFT kind.
        /// </summary>
        public double ACFFTCh2 { get { return this.Value(ValueType.ACFFT, 1); } }
        /// <summary>
        /// Index 0 for the DC kind.
        /// </summary>
        public double DCCh1 { get { return this.Value(ValueType.DC, 0); } }
        /// <summary>
        /// Index 1 for the DC kind.
        /// </summary>
        public double DCCh2 { get { return this.Value(ValueType.DC, 1); } }
        /// <summary>
        /// Index 0 for the DCFFT kind.
        /// </summary>
        public double DCFFTCh1 { get { return this.Value(ValueType.DCFFT, 0); } }
        /// <summary>
        /// Index 1 for the DCFFT kind.
        /// </summary>
        public double DCFFTCh2 { get { return this.Value(ValueType.DCFFT, 1); } }
        /// <summary>
        /// Index 0 for the DutyCycle kind.
        /// </summary>
        public double DutyCycleCh1 { get { return this.Value(ValueType.DutyCycle, 0); } }
        /// <summary>
        /// Index 1 for the DutyCycle kind.
        /// </summary>
        public double DutyCycleCh2 { get { return this.Value(ValueType.DutyCycle, 1); } }
        /// <summary>
        /// Index 0 for the FallTime kind.
        /// </summary>
        public double FallTimeCh1 { get { return this.Value(ValueType.FallTime, 0); } }
        /// <summary>
        /// Index 1 for the FallTime kind.
        /// </summary>
        public double FallTimeCh2 { get { return this.Value(ValueType.FallTime, 1); } }
        /// <summary>
        /// Index 0 for the HighTime kind.
        /// </summary>
        public double HighTimeCh1 { get { return this.Value(ValueType.HighTime, 0); } }
        /// <summary>
        /// Index 1 for the HighTime kind.
        /// </summary>
        public double HighTimeCh2 { get { return this.Value(ValueType.HighTime, 1); } }
        /// <summary>
        /// Index 0 for the LowTime kind.
        /// </summary>
        public double LowTimeCh1 { get { return this.Value(ValueType.LowTime, 0); } }
        /// <summary>
        /// Index 1 for the LowTime kind.
        /// </summary>
        public double LowTimeCh2 { get { return this.Value(ValueType.LowTime, 1); } }
        /// <summary>
        /// Index 0 for the RiseTime kind.
        /// </summary>
        public double RiseTimeCh1 { get { return this.Value(ValueType.RiseTime, 0); } }
        /// <summary>
        /// Index 1 for the RiseTime kind.
        /// </summary>
        public double RiseTimeCh2 { get { return this.Value(ValueType.RiseTime, 1); } }
        /// <summary>
        /// Index 0 for the Max kind.
        /// </summary>
        public double MaxCh1 { get { return this.Value(ValueType.Max, 0); } }
        /// <summary>
        /// Index 1 for the Max kind.
        /// </summary>
        public double MaxCh2 { get { return this.Value(ValueType.Max, 1); } }
        /// <summary>
        /// Index 0 for the Min kind.
        /// </summary>
        public double MinCh1 { get { return this.Value(ValueType.Min, 0); } }
        /// <summary>
        /// Index 1 for the Min kind.
        /// </summary>
        public double MinCh2 { get { return this.Value(ValueType.Min, 1); } }
        /// <summary>
        /// Index 0 for the Noise kind.
        /// </summary>
        public double NoiseCh1 { get { return this.Value(ValueType.Noise, 0); } }
        /// <summary>
        /// Index 1 for the Noise kind.
        /// </summary>
        public double NoiseCh2 { get { return this.Value(ValueType.Noise, 1); } }
        /// <summary>
        /// Index 0 for the NoiseTHD kind.
        /// </summary>
        public double NoiseTHDCh1 { get { return this.Value(ValueType.NoiseTHD, 0); } }
        /// <summary>
        /// Index 1 for the NoiseTHD kind.
        /// </summary>
        public double NoiseTHDCh2 { get { return this.Value(ValueType.NoiseTHD, 1); } }
        /// <summary>
        /// Index 0 for the RMSFFT kind, separate from the RMS kind read by RMSCh1.
        /// </summary>
        public double RMSFFTCh1 { get { return this.Value(ValueType.RMSFFT, 0); } }
        /// <summary>
        /// Index 1 for the RMSFFT kind.
        /// </summary>
        public double RMSFFTCh2 { get { return this.Value(ValueType.RMSFFT, 1); } }
        /// <summary>
        /// Index 0 for the SNAD kind, separate from the SNADDB kind read by SNADDBCh1.
        /// </summary>
        public double SNADCh1 { get { return this.Value(ValueType.SNAD, 0); } }
        /// <summary>
        /// Index 1 for the SNAD kind.
        /// </summary>
        public double SNADCh2 { get { return this.Value(ValueType.SNAD, 1); } }
        /// <summary>
        /// Index 0 for the SN kind, separate from the SNDB kind read by SNDBCh1.
        /// </summary>
        public double SNCh1 { get { return this.Value(ValueType.SN, 0); } }
        /// <summary>
        /// Index 1 for the SN kind.
        /// </summary>
        public double SNCh2 { get { return this.Value(ValueType.SN, 1); } }
    }
}
