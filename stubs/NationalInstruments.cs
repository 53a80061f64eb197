// Stand-in for NI Measurement Studio, which no package registry serves: the waveform type that
// CpFunctionEventHandler hands on. No member of it is called.
namespace NationalInstruments
{
    public class AnalogWaveform<T>
    {
    }
}
