namespace Branorex.Graph
{
    /// <summary>
    /// The fit of a picture as the slider commands pass it; it is the same value as <see cref="FitTypes"/>
    /// and converts to and from it.
    /// </summary>
    public struct FitType
    {
        private readonly FitTypes _value;

        public FitType(FitTypes value)
        {
            _value = value;
        }

        public static implicit operator FitTypes(FitType fit)
        {
            return fit._value;
        }

        public static implicit operator FitType(FitTypes fit)
        {
            return new FitType(fit);
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
