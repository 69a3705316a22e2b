namespace StaRTS.Main.Models.ValueObjects
{
	public class NewspaperEntryVO
	{
		public string Uid { get; set; }

		public int SortOrder { get; set; }

		public string ImageName { get; set; }

		public string ThumbnailName { get; set; }

		public string ThumbnailText { get; set; }

		public string TitleText { get; set; }

		public string AdditionalText { get; set; }

		public NewspaperAction Action { get; set; }

		public string ActionText { get; set; }

		public string ActionArgs { get; set; }

		public NewspaperAction SecondaryAction { get; set; }

		public string SecondaryActionText { get; set; }

		public bool ShowNewspaper { get; set; }

		/// <summary>
		/// Invalid shows the entry to both factions.
		/// </summary>
		public FactionType Faction { get; set; }

		/// <summary>
		/// StartTime and EndTime are seconds on the player's local clock; EndTime is not included.
		/// </summary>
		public int StartTime { get; set; }

		public int EndTime { get; set; }

		public bool CanShow(int time, int timezoneOffsetSeconds, FactionType faction)
		{
			int localTime = time + timezoneOffsetSeconds;
			return (this.Faction == FactionType.Invalid || this.Faction == faction) && this.StartTime <= localTime && localTime < this.EndTime;
		}
	}
}
