using UnityEngine.UI;

/// <summary>
/// A more-apps button and the link that it opens.
/// </summary>
public class BtnAndLink {
	public Button Btn;
	public string Link;

	public BtnAndLink (Button btn, string link) {
		Btn = btn;
		Link = link;
	}
}
