using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void TheMapShowsUnlockedLevelsAndOpensOnlyThose()
	{
		var markers = Enumerable.Range(0, 37).Select(i => Thing("level" + i)).ToArray();
		foreach (var marker in markers)
			marker.AddComponent<Renderer>();
		var map = new GameObject("map").AddComponent<LevelSystem>();
		map.nextLevel = markers;
		PlayerPrefs.SetInt("sokak2", 1);
		PlayerPrefs.SetInt("yolgetto", 1);
		Engine.Frame();
		Assert.True(markers[18].renderer.enabled && markers[18].collider.enabled);
		Assert.False(markers[17].activeSelf);
		Assert.True(markers[0].renderer.enabled);
		Assert.False(markers[3].renderer.enabled || markers[3].collider.enabled);

		map.LevelAc("sokak3");
		map.LevelAc("yolgetto");
		Assert.Empty(Engine.Log);
		map.LevelAc("sokak2");
		Assert.Equal("sokak2", Application.loadedLevelName);
	}
}
