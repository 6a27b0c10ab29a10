using System;
using System.Linq;
using SkypeGame;
using SkypeGame.Characters;
using Xunit;

namespace Games.Tests.SkypeGame
{
	/// <summary>
	/// The character files the Select Character screens list, load, save and delete, and the two
	/// player slots they fill.
	/// </summary>
	[Collection("FCRoot")]
	public class CharacterTests
	{
		[Fact]
		public void CharacterIsSavedListedLoadedAndDeleted()
		{
			string name = "Tests" + Guid.NewGuid().ToString("N").Substring(0, 8);
			Character made = Character.GetRandom();
			made.Name = name;
			made.HairType = 7;
			made.BodyType = BodyType.Girl;
			made.Save();
			try
			{
				Assert.True(Character.CharacterExists(name));
				Assert.Contains(name, Character.GetCharacterNames());

				Character loaded = new Character(name);
				Assert.Equal(name, loaded.Name);
				Assert.Equal(7, loaded.HairType);
				Assert.Equal(BodyType.Girl, loaded.BodyType);
				Assert.Equal(made.ShirtColor, loaded.ShirtColor);
				Assert.Equal(made.SkinColor, loaded.SkinColor);
			}
			finally
			{
				Character.DeleteCharacter(name);
			}
			Assert.DoesNotContain(name, Character.GetCharacterNames());
			Assert.Throws<System.IO.FileNotFoundException>(() => new Character(name));
		}

		[Fact]
		public void PlayerSettersKeepTwoDifferentCharacters()
		{
			GameRoot.Ensure();
			Character ann = Character.GetRandom();
			ann.Name = "Ann";
			Character bob = Character.GetRandom();
			bob.Name = "Bob";

			SkypeGameRoot.Player1 = ann;
			SkypeGameRoot.Player2 = bob;
			Assert.Same(ann, SkypeGameRoot.Player1);
			Assert.Same(bob, SkypeGameRoot.Player2);
			Assert.Equal("Bob", SkypeGameOptions.Player2Name);

			// Player 2 takes Ann: player 1 can no longer be Ann and gets a new random character.
			SkypeGameRoot.Player2 = ann;
			Assert.Same(ann, SkypeGameRoot.Player2);
			Assert.NotEqual("Ann", SkypeGameRoot.Player1.Name);
			Assert.Equal("Ann", SkypeGameOptions.Player2Name);
		}
	}
}
