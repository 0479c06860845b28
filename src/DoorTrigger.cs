/// <summary>
/// A door's zone: the keypad, the clock riddle and the keys open it through Open.
/// </summary>
public class DoorTrigger : TriggerInstrumenty {
}
