/*
 * Checks the defaults and change notification of waiting-indicator properties, how bar properties
 * copy values from a parent, and how a push transition derives its axis and direction from its
 * effect options. The nested Push class makes protected members of PushTransition readable by the
 * assertions.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils.Animation;
using Xunit;

namespace Tests.Utils {
	public class AnimationTests {
		/// <summary>
		/// Exists only to expose the protected GetTitle, TransitionDirection and ForwardDirection
		/// as public properties.
		/// </summary>
		class Push : PushTransition {
			public string Title { get { return GetTitle(); } }
			public TransitionDirection Direction { get { return TransitionDirection; } }
			public bool Forward { get { return ForwardDirection; } }
		}

		[Fact]
		public void WaitingIndicatorPropertiesHaveDefaults() {
			var bar = new BarWaitingIndicatorProperties();
			Assert.Equal(new[] { 2, 80, 38000, 1000 }, new[] { bar.Thickness, bar.Length, bar.FrameCount, bar.FrameInterval });
			var ring = new RingWaitingIndicatorProperties();
			Assert.Equal(40, ring.RingAnimationDiameter);
			int changed = 0;
			ring.Changed += (s, e) => changed++;
			// A negative diameter throws, while 0 is accepted further down, so zero is the lowest
			// allowed value.
			Assert.Throws<ArgumentException>(() => ring.RingAnimationDiameter = -1);
			ring.RingAnimationDiameter = 50;
			// Assigning the same value a second time raises no event, so the counter ends at 1 and
			// not 2.
			ring.RingAnimationDiameter = 50;
			Assert.Equal(1, changed);
			ring.RingAnimationDiameter = 0;
			Assert.Equal(0, ring.RingAnimationDiameter);
		}

		[Fact]
		public void BarPropertiesTakeParentValuesAndKeepTheirOwn() {
			var parent = new BarWaitingIndicatorProperties { Thickness = 7 };
			// The child starts with the parent's Thickness of 7, but its own later assignment
			// leaves the parent at 7.
			var child = new BarWaitingIndicatorProperties(parent);
			Assert.Equal(7, child.Thickness);
			string changed = null;
			child.Changed += (s, e) => changed = e.PropertyName;
			child.Thickness = 5;
			Assert.Equal(5, child.Thickness);
			Assert.Equal("Thickness", changed);
			Assert.Equal(7, parent.Thickness);
		}

		[Fact]
		public void PushTransitionTakesDirectionFromEffectOptions() {
			var push = new Push();
			Assert.Equal("Push", push.Title);
			Assert.IsType<PushAnimationParameters>(push.Parameters);
			Assert.Equal(TransitionDirection.Horizontal, push.Direction);
			Assert.False(push.Forward);
			// FromBottom changes both values, from Horizontal and false by default to Vertical and
			// true.
			push.Parameters.EffectOptions = PushEffectOptions.FromBottom;
			Assert.Equal(TransitionDirection.Vertical, push.Direction);
			Assert.True(push.Forward);
		}
	}
}
