/*
 * Tracks a serializable counter that starts at a given value and moves by a fixed step; Finish is
 * set once at construction, and Increment raises an F# failure instead of advancing once the value
 * exceeds it.
 */
#region Types and Exceptions

namespace ImplicitClasses
{
    class Samples
    {
        public static void _main()
        {
        }
    }
}

public partial class Samples
{
    [System.Serializable]
    public class Counter
    {
        public int currentValue;
        public int finishValue;
        public int startValue;
        public int lengthValue;
        public int stepValue;

        public int Value { get { return currentValue; } set { currentValue = value; } }
        public int Finish { get { return finishValue; } }
        public int Start { get { return startValue; } }
        public int Length { get { return lengthValue; } }
        public int Step { get { return stepValue; } }

        public Counter(int start, int increment, int length)
        {
            this.startValue = start;
            this.stepValue = increment;
            this.lengthValue = length;
            // Finish ignores the step: start 0, step 2, length 5 gives Finish 5.
            this.finishValue = this.Start + this.Length;
            this.Value = this.Start;
        }

        public int Current
        {
            get
            {
                return this.Value;
            }
        }

        public void Increment()
        {
            // The strict comparison allows one step past Finish: with start 0, step 2, length 5
            // the value goes 0, 2, 4, 6, and the call at 6 fails.
            if (this.Value > this.Finish)
            {
                Microsoft.FSharp.Core.Operators.failwith<Microsoft.FSharp.Core.Unit>("finished!");
            }
            this.Value = this.Value + this.Step;
        }
    }
}

#endregion
