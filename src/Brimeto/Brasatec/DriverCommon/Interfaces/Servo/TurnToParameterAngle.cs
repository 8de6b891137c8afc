using System;
using Brimeto.Brasatec.Interfaces.Servo;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Servo
{
    /// <summary>
    /// Turn to a horizontal and vertical angle.
    /// </summary>
    public abstract class TurnToParameterAngle : ITurnToParameter
    {
        private SphericalAngles angles;

        /// <summary>
        /// Takes the vertical angle ranges of face 1 and face 2.
        /// </summary>
        protected TurnToParameterAngle(double verticalAngleFace1Minimum, double verticalAngleFace1Maximum, double verticalAngleFace2Minimum, double verticalAngleFace2Maximum)
        {
            this.VerticalAngleFace1Minimum = verticalAngleFace1Minimum;
            this.VerticalAngleFace1Maximum = verticalAngleFace1Maximum;
            this.VerticalAngleFace2Minimum = verticalAngleFace2Minimum;
            this.VerticalAngleFace2Maximum = verticalAngleFace2Maximum;
        }

        public double VerticalAngleFace1Minimum { get; private set; }

        public double VerticalAngleFace1Maximum { get; private set; }

        public double VerticalAngleFace2Minimum { get; private set; }

        public double VerticalAngleFace2Maximum { get; private set; }

        /// <summary>
        /// Gets or sets the angles to turn to.
        /// </summary>
        public virtual SphericalAngles Angles
        {
            get
            {
                return this.angles;
            }

            set
            {
                this.CheckVerticalAngle(value.VerticalAngle);
                this.angles = value;
            }
        }

        /// <summary>
        /// Throws when the vertical angle is in neither face's range.
        /// </summary>
        private void CheckVerticalAngle(double verticalAngle)
        {
            if ((verticalAngle < this.VerticalAngleFace1Minimum || verticalAngle > this.VerticalAngleFace1Maximum)
                && (verticalAngle < this.VerticalAngleFace2Minimum || verticalAngle > this.VerticalAngleFace2Maximum))
            {
                throw new ArgumentOutOfRangeException("value");
            }
        }
    }
}
