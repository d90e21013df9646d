namespace AnimationOrTween
{
	/// <summary>
	/// Direction to play animations in.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Values are signed so a direction can multiply a tween's progress step; Toggle flips the
		/// current direction.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// Type of action to perform when enable conditions are met.
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Do not change play direction based on enable state
		/// </summary>

		DoNothing = 0,

		/// <summary>
		/// Enable, and then play forward
		/// </summary>

		EnableThenPlay = 1,
	}

	/// <summary>
	/// Action to perform on disable.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Play animation in reverse if the object gets disabled, and do not disable it.
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Do not disable the object
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// Disable the object after the animation completes.
		/// </summary>

		DisableAfterForward = 1,
	}

	/// <summary>
	/// Type of action to perform on play.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Play the tween on click
		/// </summary>

		OnClick,

		/// <summary>
		/// Hover over and out triggers a tween
		/// </summary>

		OnHover,

		/// <summary>
		/// Same as hover, except on press instead
		/// </summary>

		OnPress,

		/// <summary>
		/// Play the tween when the cursor hovers over the object
		/// </summary>

		OnHoverTrue,

		/// <summary>
		/// Play the tween when the cursor stops hovering over the object
		/// </summary>

		OnHoverFalse,

		/// <summary>
		/// Play the tween when the press action begins (user presses down on the object)
		/// </summary>

		OnPressTrue,

		/// <summary>
		/// Play the tween when the press action ends (user releases their finger)
		/// </summary>

		OnPressFalse,

		/// <summary>
		/// Play the tween when the object is enabled or disabled using NGUITools.SetActive
		/// </summary>

		OnActivate,

		/// <summary>
		/// Play the tween when the object is enabled using NGUITools.SetActive
		/// </summary>

		OnActivateTrue,

		/// <summary>
		/// Play the tween when the object is disabled using NGUITools.SetActive
		/// </summary>

		OnActivateFalse,

		/// <summary>
		/// Play the tween when the object receives a double-click event.
		/// </summary>

		OnDoubleClick,

		/// <summary>
		/// Play the tween when the object receives a selection event.
		/// </summary>

		OnSelect,

		/// <summary>
		/// Play the tween when the object gets selected.
		/// </summary>

		OnSelectTrue,

		/// <summary>
		/// Play the tween when the object gets unselected.
		/// </summary>

		OnSelectFalse,
	}
}
