/// <summary>
/// Keys of the sounds and music that AudioManager plays.
/// </summary>
public enum SoundName
{
    MusicMainMenu,
    MusicGame,
    CharCorrect,
    CharWrong
}
