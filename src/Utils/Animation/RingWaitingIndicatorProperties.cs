namespace DevExpress.Utils.Animation {
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.ComponentModel.Design.Serialization;
	using DevExpress.Utils.Base;
	using DevExpress.Utils.Animation.Helpers;
	
	/// <summary>
	/// Represents a set of properties, which define the appearance and behavior of a <see cref="DevExpress.Utils.Animation.RingWaitingIndicator"/> instance.
	/// </summary>
	[ComVisible(true)]
	public class RingWaitingIndicatorProperties : DotWaitingIndicatorProperties, IRingWaitingIndicatorProperties {
		/// <summary>
		/// Keep in step with DefaultValue(40) on RingAnimationDiameter.
		/// </summary>
		int ringDiameterCore = 40;
		/// <summary>
		/// Initializes a new instance of the 
		/// RingWaitingIndicatorProperties class.
		/// </summary>
		public RingWaitingIndicatorProperties()
			: base() {
		}
		public void EnsureParentProperties(DotWaitingIndicatorProperties parentProperties) {
			EnsureParentPropertiesCore(parentProperties);
		}
		/// <summary>
		/// Gets or sets the diameter of the ring, an animation element is placed on.
		/// </summary>
		/// <value>The ring diameter expressed in pixels.</value>
		[DefaultValue(40), Category("Appearance")]
		public int RingAnimationDiameter {
			get { return ringDiameterCore; }
			set {
				// Zero is accepted; only negative diameters are rejected.
				if(value < 0) throw new ArgumentException();
				// An unchanged value returns early, so Changed is raised only on a real change.
				if(ringDiameterCore == value) return;
				ringDiameterCore = value;
				RaiseChanged(new PropertyChangedEventArgs("RingAnimationDiameter"));
			}
		}
	}
}
