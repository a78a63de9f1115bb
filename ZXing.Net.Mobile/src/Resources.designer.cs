namespace ZXing.Net.Mobile {
	public partial class Resource {
		public partial class Style {
			private Style() { }
		}
	}
}
