namespace DorneLix
{
	/// <summary>
	/// Battle voice lines that must not talk over each other: while one is playing, others are
	/// dropped. Reset stops the current line.
	/// </summary>
	public static class ExclCv
	{
		private static int sGroup = -1;

		public static bool playing
		{
			get { return sGroup >= 0 && null != SfxManager.Instance && SfxManager.Instance.IsPlaying(sGroup); }
		}

		public static void Play(int id)
		{
			if (playing)
			{
				return;
			}
			sGroup = CVSound.Play(id);
		}

		public static void Reset()
		{
			CVSound.Stop(sGroup);
			sGroup = -1;
		}
	}
}
