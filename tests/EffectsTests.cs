using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class EffectsTests
{
	static void LoadRace()
	{
		Play.Load(0);
		PlayerPrefs.SetInt("opponent", 2);
		PlayerPrefs.SetInt("lap", 2);
		SceneManager.LoadScene(2);
	}

	[Fact]
	public void BrakeImageFadesOutThenBlinksWhileBlinkingIsSet()
	{
		LoadRace();
		Play.Wait(8.5f);
		Image brake = Play.Get<Image>("brake");
		Assert.True(brake.color.a < 1);
		Play.Wait(1.5f);
		Assert.True(brake.color.a <= 0);
		Assert.False(Play.Get<fadout>("brake").enabled);
		Assert.True(Play.Get<Blinking>("brake").enabled);
		Play.Wait(0.1f);
		Assert.False(brake.enabled);
		Blinking.blinking = true;
		Play.Wait(0.5f);
		Assert.True(brake.enabled);
		float rising = brake.color.a;
		Assert.True(rising > 0);
		Play.Wait(1);
		Assert.True(brake.color.a < 1 && brake.color.a != rising);
		Assert.True(Play.NoException());
	}
}
