/// <summary>
/// Leaves a lock's close-up just as ExitIzStenaZagadka leaves the wall's: the lock zones hand it
/// the GameController, and the close-up is in CameraStena.
/// </summary>
public class ExitIzZamka : ExitIzStenaZagadka {
}
