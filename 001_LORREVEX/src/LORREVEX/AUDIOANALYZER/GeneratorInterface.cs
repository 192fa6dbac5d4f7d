/*
 * Gives a COM client a view of one generator of the analyzer without holding any generator data
 * itself. Each property builds a property name from its own name and the slot, finds that property
 * on the parent by reflection and reads or writes it there. For example, slot 0 reading Frequency
 * gets the parent's Generator1Frequency. The object keeps only the parent and the slot, so any
 * change made through it is seen at once through the parent.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace LORREVEX.AUDIOANALYZER
{
    /// <summary>
    /// One generator slot of the parent (0 = Generator1 … 9 = Generator10), as FilterInterface
    /// is for filters. Nothing is stored here; every get and set goes to the parent.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class GeneratorInterface : IGeneratorInterface
    {
        /// <summary>
        /// Zero-based slot; the parent's property names use index + 1, so slot 9 reads the
        /// Generator10… properties.
        /// </summary>
        private readonly int index;
        private readonly AudioAnalyzerInterface parent;

        public GeneratorInterface(AudioAnalyzerInterface parent, int index)
        {
            this.parent = parent;
            this.index = index;
        }

        /// <summary>
        /// A refused value gives its own error, not the reflection's wrapper.
        /// </summary>
        private object Get(string property)
        {
            try
            {
                // The lookup is done again on every call, with no caching. An exception thrown
                // inside the parent's getter arrives wrapped in TargetInvocationException, which
                // the catch below unwraps.
                return typeof(AudioAnalyzerInterface).GetProperty("Generator" + (this.index + 1) + property).GetValue(this.parent, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        private void Set(string property, object value)
        {
            try
            {
                // Reflection's own ArgumentException for a value the property's type can't take is
                // not a TargetInvocationException, so it passes through the catch unchanged.
                typeof(AudioAnalyzerInterface).GetProperty("Generator" + (this.index + 1) + property).SetValue(this.parent, value, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Each getter unboxes the returned object, so the parent's property must have exactly this
        /// type; an int property read through a double getter would throw InvalidCastException.
        /// </summary>
        public bool ActiveCh1 { get { return (bool)this.Get("ActiveCh1"); } set { this.Set("ActiveCh1", value); } }
        public bool ActiveCh2 { get { return (bool)this.Get("ActiveCh2"); } set { this.Set("ActiveCh2", value); } }
        public string WaveForm { get { return (string)this.Get("WaveForm"); } set { this.Set("WaveForm", value); } }
        public double Frequency { get { return (double)this.Get("Frequency"); } set { this.Set("Frequency", value); } }
        public double FrequencyStart { get { return (double)this.Get("FrequencyStart"); } set { this.Set("FrequencyStart", value); } }
        public double FrequencyStop { get { return (double)this.Get("FrequencyStop"); } set { this.Set("FrequencyStop", value); } }
        public double FrequencyStep { get { return (double)this.Get("FrequencyStep"); } set { this.Set("FrequencyStep", value); } }
        public double AmplitudeVolt { get { return (double)this.Get("AmplitudeVolt"); } set { this.Set("AmplitudeVolt", value); } }
        public double AmplitudeRMS { get { return (double)this.Get("AmplitudeRMS"); } set { this.Set("AmplitudeRMS", value); } }
        public double PhaseCh1 { get { return (double)this.Get("PhaseCh1"); } set { this.Set("PhaseCh1", value); } }
        public double PhaseCh2 { get { return (double)this.Get("PhaseCh2"); } set { this.Set("PhaseCh2", value); } }
        public string ModulationForm { get { return (string)this.Get("ModulationForm"); } set { this.Set("ModulationForm", value); } }
        public int ModulationIndex { get { return (int)this.Get("ModulationIndex"); } set { this.Set("ModulationIndex", value); } }
    }
}
