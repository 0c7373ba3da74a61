/*
 * Shows one part of a model at a time and describes it in a text panel. Fifteen public handlers
 * follow one pattern. Each flips the active state of the other fourteen part objects. Then the
 * parity of its own counter decides the branch: write that part's description and make the other
 * fourteen buttons non-interactable, or write back the general text and make them interactable
 * again. Both calls of a pair flip the same fourteen objects, so two consecutive calls of one
 * handler return the parts to where they began. Locking the other buttons between those calls
 * keeps the handlers from interleaving through the UI.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// All behaviour lives in Start and the fifteen handlers. The handlers are public, parameterless
/// and return void, which is the form a UI Button's click event can call by name. All thirty object
/// fields must be assigned. A handler that reaches an unassigned one throws at that line, after any
/// flips it has already made.
/// </summary>
public class ShowOrHide : MonoBehaviour
{

    // Отображение деталей
    public GameObject drainDevice;
    /// <summary>
    /// Public GameObject fields are serialized by Unity and set in the inspector. Each part is
    /// flipped by the fourteen handlers that are not its own. Adding a part therefore means adding
    /// a flip line and a button line to every existing handler, plus a handler and counter of its
    /// own.
    /// </summary>
    public GameObject fanImpeller;
    public GameObject intermediateCasing;
    public GameObject LPCompressor;
    public GameObject combustionChamber;
    public GameObject HPTRotor;
    public GameObject nozzle;
    public GameObject casing;
    public GameObject HPCompressor;
    public GameObject LPTRotor;
    public GameObject shaft;
    public GameObject fanTurbine;
    public GameObject cocon;
    public GameObject attachment;
    public GameObject rearEngineSupport;

    // Кнопки различных деталей
    public GameObject drainDeviceButton;
    /// <summary>
    /// Buttons are held as GameObjects, and their Button component is looked up with GetComponent
    /// on every write, fourteen lookups per handler call. If an object has no Button, the property
    /// write throws. The handler then stops after its parts were flipped but before its counter
    /// moves, so the next click takes the same branch and flips the parts once more.
    /// </summary>
    public GameObject fanImpellerButton;
    public GameObject intermediateCasingButton;
    public GameObject LPCompressorButton;
    public GameObject combustionChamberButton;
    public GameObject HPTRotorButton;
    public GameObject nozzleButton;
    public GameObject casingButton;
    public GameObject HPCompressorButton;
    public GameObject LPTRotorButton;
    public GameObject shaftButton;
    public GameObject fanTurbineButton;
    public GameObject coconButton;
    public GameObject attachmentButton;
    public GameObject rearEngineSupportButton;

    // Текст об авиадвигателе
    private TextMeshProUGUI panelText;
    /// <summary>
    /// Filled once in Start and written back by the even-count branch of every handler. After any
    /// restore the panel shows this text, not whatever it held before the isolating call.
    /// </summary>
    private string engineInfo;

    // Для каждой функции свой clickСounter
    private int clickDrainDevice = 1;
    /// <summary>
    /// Each counter starts at 1, so a handler's first call lands on an odd count: 1 isolates, 2
    /// restores, 3 isolates again. A handler reads and bumps only its own counter, so its parity
    /// never depends on clicks of other buttons. At int.MaxValue, which is odd, the unchecked
    /// increment wraps to int.MinValue, which is even. Since -2147483648 % 2 is 0, the alternation
    /// survives the wrap.
    /// </summary>
    private int clickFanImpeller = 1;
    private int clickIntermediateCasing = 1;
    private int clickLPCompressor = 1;
    private int clickCombustionChamber = 1;
    private int clickHPTRotor = 1;
    private int clickNozzle = 1;
    private int clickCasing = 1;
    private int clickHPCompressor = 1;
    private int clickLPTRotor = 1;
    private int clickShaft = 1;
    private int clickFanTurbine = 1;
    private int clickCocon = 1;
    private int clickAttachment = 1;
    private int clickRearEngineSupport = 1;

    // В начале
    void Start()
    {
        // Текст внутри Панели
        panelText = GameObject.Find("Canvas/Panel/Text").GetComponent<TextMeshProUGUI>();
        // Начальный текст
        engineInfo = "Д-36 — трёхвальный, с высокой степенью двухконтурности турбовентиляторный двигатель модульной конструкции. Устанавливается на Як-42, Ан-72, Ан-74. Серийное производство начато в 1977 году.";
        // Start must have run before any handler, since every handler writes panelText. The
        // lookup above uses the hierarchy path Canvas/Panel/Text. GameObject.Find returns only
        // active objects and gives null otherwise. Renaming, moving or disabling that object makes
        // GetComponent throw in Start and leaves panelText null for every handler.
        panelText.text = engineInfo;
    }

    /// <summary>
    /// Isolates or restores around the drain device. Neither drainDevice nor drainDeviceButton is
    /// written here, so the part keeps its own state and its button keeps its interactable flag
    /// while the other fourteen are locked. That remaining button is what makes the restoring
    /// second call reachable.
    /// </summary>
    public void drainDeviceShowHide()
    {
        // Переключение состояния видимости
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Активация-деактивация Кнопок
        if (clickDrainDevice % 2 != 0)
        {
            // Смена текста
            panelText.text = "Стекатель служит для плавного отвода газов из двигателя.";
            // Деактивация всех кнопок
            fanImpellerButton.GetComponent<Button>().interactable = false;
            // Turning off interactable greys each button out through its transition and stops it
            // from firing clicks. This keeps other handlers from running their own flips while
            // this isolation is in place. An interleaved call would flip a different set of
            // fourteen and leave the counters and the visible parts out of step.
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;

        }
        else
        {
            // Even-count branch, reached on calls 2, 4, 6 and so on, after the flips above have
            // undone the isolating call. Buttons are set to true outright rather than negated, so
            // all fourteen end interactable even if one was disabled in the inspector before any
            // click.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;

        }

        // Увеличение на 1
        clickDrainDevice++;
    }

    /// <summary>
    /// Same pair of steps for the fan, keyed on clickFanImpeller. Traced from all parts active and
    /// all buttons interactable: call 1 sees count 1, hides the fourteen others, shows the fan
    /// description and disables fourteen buttons. Call 2 sees count 2, shows the parts again,
    /// restores engineInfo and re-enables the buttons. The count then stands at 3.
    /// </summary>
    public void fanImpellerShowHide()
    {
        // drainDevice heads this list because fanImpeller, the part being isolated, is the one
        // left out.
        drainDevice.SetActive(!drainDevice.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // The count is tested before the increment at the end, so the branch matches this call's
        // own position in its sequence: odd calls isolate, even calls restore.
        if (clickFanImpeller % 2 != 0)
        {
            // Setting text on the TextMeshProUGUI marks it for a new layout that appears at the
            // next render. The order of this write relative to the button writes below therefore
            // makes no visible difference.
            panelText.text = "Вентилятор - обеспечивает высокий расход воздуха через двигатель на всех скоростях полёта, включая низкие скорости при взлёте и посадке.";
            drainDeviceButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;

        }
        else
        {
            // Restore branch for the fan: the parts were already flipped back above, so only the
            // text and the fourteen buttons remain to reset.
            panelText.text = engineInfo;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;
        }

        // Incremented only after one branch has completed. Any exception raised above leaves the
        // count unchanged.
        clickFanImpeller++;
    }

    /// <summary>
    /// Isolates or restores the intermediate casing on clickIntermediateCasing. The two calls of a
    /// pair are consecutive in practice, because the other fourteen part buttons stay locked
    /// between them.
    /// </summary>
    public void intermediateCasingShowHide()
    {
        // Fourteen flips, one per part other than intermediateCasing. A part missing from this
        // list would stay in view during isolation. A part listed twice would be flipped back
        // within the same call and not change at all.
        drainDevice.SetActive(!drainDevice.activeSelf);
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // clickIntermediateCasing % 2 is 1 on calls 1, 3 and 5, and 0 on calls 2, 4 and 6.
        if (clickIntermediateCasing % 2 != 0)
        {
            // The clicked part gets only this text. Its GameObject, transform and button are not
            // written by this handler.
            panelText.text = "Промежуточный корпус - предназначен для установки агрегатов двигателя и приводов к ним и образует воздушный тракт двигателя на своём участке.";
            drainDeviceButton.GetComponent<Button>().interactable = false;
            fanImpellerButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Reads the engineInfo field rather than repeating the literal, so changing the
            // starting text in Start also changes what every restore branch writes.
            panelText.text = engineInfo;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;
        }

        // Runs after either branch, so the parity flips once per completed call.
        clickIntermediateCasing++;
    }

    /// <summary>
    /// LP compressor counterpart. A deactivated GameObject disables all its components while it is
    /// hidden. Renderers, colliders and scripts on the fourteen other parts stop taking part in the
    /// scene until the restoring call.
    /// </summary>
    public void LPCompressorShowHide()
    {
        // Fourteen flips; LPCompressor is the one part absent from this list.
        drainDevice.SetActive(!drainDevice.activeSelf);
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Odd count means the first call of a pair, so isolate. After two full pairs the count is
        // 5, still odd, so the fifth call isolates again.
        if (clickLPCompressor % 2 != 0)
        {
            // Overwrites whatever the panel holds, including the engineInfo text written by Start.
            panelText.text = "Компрессор низкого давления - предназначен для сжатия атмосферного воздуха и подачи его в компрессор высокого давления.";
            drainDeviceButton.GetComponent<Button>().interactable = false;
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Restoring writes fourteen true values, one for each button locked in the odd branch.
            // The two button lists must name the same fourteen objects, or a button locked above
            // stays locked after the restore.
            panelText.text = engineInfo;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;

        }

        // Kept per handler; clicking another part's button never moves this value.
        clickLPCompressor++;
    }

    /// <summary>
    /// Combustion chamber handler. From here on, drainDevice is listed fourth rather than first.
    /// The result does not depend on that order, since each flip is independent. Objects switched
    /// on or off do run their OnEnable or OnDisable callbacks in the order of these calls.
    /// </summary>
    public void combustionChamberShowHide()
    {
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        // drainDevice takes the slot that combustionChamber, the clicked part, has in the other
        // handlers' lists.
        drainDevice.SetActive(!drainDevice.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Same parity test on clickCombustionChamber, whose starting value 1 selects the isolating
        // branch on the first click.
        if (clickCombustionChamber % 2 != 0)
        {
            // Description for the isolated part. The panel keeps it until the next call of this
            // same handler, since every other button is locked meanwhile.
            panelText.text = "Камера сгорания - устройство, в котором к сжатому воздуху (после компрессора) подводится тепло из-за горения топлива.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;

        }
        else
        {
            // Restores the general text and unlocks the other fourteen buttons, returning the UI
            // to the state it had before the first call of this pair.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;

        }

        // Moves the count to the opposite parity for the following call.
        clickCombustionChamber++;
    }

    /// <summary>
    /// Handler for HPTRotor, driven by clickHPTRotor. The clicked part is not flipped. If it was
    /// inactive when the first call runs, it stays hidden while the others are hidden too, so no
    /// part is on screen until the second call.
    /// </summary>
    public void HPTRotorShowHide()
    {
        // Fourteen flips, leaving out HPTRotor.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // clickHPTRotor starts at 1, so the isolate branch runs on the first click.
        if (clickHPTRotor % 2 != 0)
        {
            // Replaces whatever text the panel showed with this part's description.
            panelText.text = "Ротор турбины высокго давления - вращающаяся часть турбины, состоящая из дисков, лопаток и вала. ";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Even count: the text goes back to engineInfo and the fourteen buttons become
            // interactable again.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;
        }

        // Closes the call by advancing this handler's own count.
        clickHPTRotor++;
    }

    /// <summary>
    /// Handler for nozzle. Flips act on current state, so a part that starts inactive behaves in
    /// reverse. If casing began inactive, call 1 here activates casing while hiding the other
    /// thirteen, leaving casing on screen beside the nozzle. Call 2 hides casing again.
    /// </summary>
    public void nozzleShowHide()
    {
        // Every part except nozzle, flipped once each.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // clickNozzle parity picks the branch: 1 isolates, 2 restores.
        if (clickNozzle % 2 != 0)
        {
            // Panel text for the nozzle, shown until this handler's restoring call.
            panelText.text = "Сопло - необходимо для потока воздуха вентилятора и газа из турбинного тракта.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Restore branch: parts already flipped back above, text and buttons reset here.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Advanced after the branch, ready for the next nozzle click.
        clickNozzle++;
    }

    /// <summary>
    /// Handler for casing. Because the flips negate whatever is current, a pair of calls leaves
    /// each part exactly as it was before the pair, active or inactive.
    /// </summary>
    public void casingShowHide()
    {
        // Fourteen flips; casing itself is left as it stands.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Odd clickCasing means isolate, even means restore.
        if (clickCasing % 2 != 0)
        {
            // Casing description for the panel.
            panelText.text = "Корпус - металлическая оболочка двигателя, служит для защиты.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Even branch: engineInfo back on the panel and the other fourteen buttons unlocked.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;

        }

        // Increment last, so the next call sees the other parity.
        clickCasing++;
    }

    /// <summary>
    /// Handler for HPCompressor. Across pairs, the fifteen handlers can run in any order. Only
    /// within a pair does the locking of the other buttons keep another handler from running.
    /// </summary>
    public void HPCompressorShowHide()
    {
        // Fourteen flips, HPCompressor excluded.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Parity of clickHPCompressor chooses isolate on odd counts.
        if (clickHPCompressor % 2 != 0)
        {
            // Description written for the isolated part.
            panelText.text = "Компрессор высокого давления - предназначен для сжатия воздуха и подачи его в камеру сгорания.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Restore: general text and fourteen interactable buttons.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Count advances once per completed call.
        clickHPCompressor++;
    }

    /// <summary>
    /// Handler for LPTRotor on clickLPTRotor. Its counter lives on this component instance, so a
    /// fresh instance starts every count at 1.
    /// </summary>
    public void LPTRotorShowHide()
    {
        // All parts but LPTRotor flip here.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Odd clickLPTRotor selects the isolating branch.
        if (clickLPTRotor % 2 != 0)
        {
            // Part description shown while the others are hidden.
            panelText.text = "Ротор турбины низкого давления -  включает рабочие колеса с дисками, рабочими лопатками и внешними лабиринтами.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Even count: text and buttons return to their starting state.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Moves clickLPTRotor to the next parity.
        clickLPTRotor++;
    }

    /// <summary>
    /// Handler for shaft. A shaft click cannot arrive through the UI while another part is
    /// isolated, because shaftButton is locked by every other handler's odd branch.
    /// </summary>
    public void shaftShowHide()
    {
        // Fourteen flips with shaft itself untouched.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // clickShaft parity: odd isolates, even restores.
        if (clickShaft % 2 != 0)
        {
            // Text for the shaft, kept until the restoring call.
            panelText.text = "Вал - передаёт на колесо компрессора энергию, которая придаёт его вращению.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Restore branch: engineInfo back and fourteen buttons unlocked.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Increment after the branch for the next shaft click.
        clickShaft++;
    }

    /// <summary>
    /// Handler for fanTurbine. Each branch performs fourteen GetComponent lookups, the same
    /// components on every call, with no result kept in a field.
    /// </summary>
    public void fanTurbineShowHide()
    {
        // Every part except fanTurbine flips.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Odd clickFanTurbine means the isolating half of the pair.
        if (clickFanTurbine % 2 != 0)
        {
            // Description written to the panel for this part.
            panelText.text = "Турбина - предназначена для преобразования энергии газового потока в механическую энергию вращения ротора высокого давления и приводных агрегатов.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Even count: general text and the other buttons restored.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Advances clickFanTurbine.
        clickFanTurbine++;
    }

    /// <summary>
    /// Handler for cocon on clickCocon. cocon is flipped by every other handler, and coconButton is
    /// locked by every other handler's odd branch.
    /// </summary>
    public void coconShowHide()
    {
        // Fourteen flips, cocon excluded.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        attachment.SetActive(!attachment.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Parity of clickCocon selects the branch.
        if (clickCocon % 2 != 0)
        {
            // Text for this part, replacing the panel content.
            panelText.text = "Обтекатель - применяется для уменьшения лобового сопротивления движителя.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Restore: engineInfo and fourteen interactable buttons.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Increment closes the call.
        clickCocon++;
    }

    /// <summary>
    /// Handler for attachment. It follows the same isolate and restore pair, and attachment and
    /// attachmentButton are the only part and button it does not write.
    /// </summary>
    public void attachmentShowHide()
    {
        // All parts but attachment flip once.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        rearEngineSupport.SetActive(!rearEngineSupport.activeSelf);

        // Odd clickAttachment isolates; even restores.
        if (clickAttachment % 2 != 0)
        {
            // Short description written for this part.
            panelText.text = "Крепление к камере сгорания.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            rearEngineSupportButton.GetComponent<Button>().interactable = false;


        }
        else
        {
            // Even branch resets the text and unlocks the fourteen buttons.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            rearEngineSupportButton.GetComponent<Button>().interactable = true;


        }

        // Moves clickAttachment to the next parity.
        clickAttachment++;
    }

    /// <summary>
    /// Handler for rearEngineSupport. Its lists end with attachment, because rearEngineSupport,
    /// last in every other list, is the one left out. Between its two calls,
    /// rearEngineSupportButton is the only part button that no branch here writes.
    /// </summary>
    public void rearEngineSupportShowHide()
    {
        // Fourteen flips, rearEngineSupport excluded.
        fanImpeller.SetActive(!fanImpeller.activeSelf);
        intermediateCasing.SetActive(!intermediateCasing.activeSelf);
        LPCompressor.SetActive(!LPCompressor.activeSelf);
        drainDevice.SetActive(!drainDevice.activeSelf);
        combustionChamber.SetActive(!combustionChamber.activeSelf);
        HPTRotor.SetActive(!HPTRotor.activeSelf);
        nozzle.SetActive(!nozzle.activeSelf);
        casing.SetActive(!casing.activeSelf);
        HPCompressor.SetActive(!HPCompressor.activeSelf);
        LPTRotor.SetActive(!LPTRotor.activeSelf);
        shaft.SetActive(!shaft.activeSelf);
        fanTurbine.SetActive(!fanTurbine.activeSelf);
        cocon.SetActive(!cocon.activeSelf);
        attachment.SetActive(!attachment.activeSelf);


        // Odd clickRearEngineSupport selects the isolating branch, first on count 1.
        if (clickRearEngineSupport % 2 != 0)
        {
            // Description for this part, kept until the even-count call.
            panelText.text = "Задняя опора двигателя - воспринимает нагрузки от ТВД, ТНД и ТВ, от сопла первого контура, и передаёт их на задний узел крепления двигателя к самолёту.";
            fanImpellerButton.GetComponent<Button>().interactable = false;
            intermediateCasingButton.GetComponent<Button>().interactable = false;
            LPCompressorButton.GetComponent<Button>().interactable = false;
            drainDeviceButton.GetComponent<Button>().interactable = false;
            combustionChamberButton.GetComponent<Button>().interactable = false;
            HPTRotorButton.GetComponent<Button>().interactable = false;
            nozzleButton.GetComponent<Button>().interactable = false;
            casingButton.GetComponent<Button>().interactable = false;
            HPCompressorButton.GetComponent<Button>().interactable = false;
            LPTRotorButton.GetComponent<Button>().interactable = false;
            shaftButton.GetComponent<Button>().interactable = false;
            fanTurbineButton.GetComponent<Button>().interactable = false;
            coconButton.GetComponent<Button>().interactable = false;
            attachmentButton.GetComponent<Button>().interactable = false;

        }
        else
        {
            // Restore: general text back and the other fourteen buttons unlocked.
            panelText.text = engineInfo;
            fanImpellerButton.GetComponent<Button>().interactable = true;
            intermediateCasingButton.GetComponent<Button>().interactable = true;
            LPCompressorButton.GetComponent<Button>().interactable = true;
            drainDeviceButton.GetComponent<Button>().interactable = true;
            combustionChamberButton.GetComponent<Button>().interactable = true;
            HPTRotorButton.GetComponent<Button>().interactable = true;
            nozzleButton.GetComponent<Button>().interactable = true;
            casingButton.GetComponent<Button>().interactable = true;
            HPCompressorButton.GetComponent<Button>().interactable = true;
            LPTRotorButton.GetComponent<Button>().interactable = true;
            shaftButton.GetComponent<Button>().interactable = true;
            fanTurbineButton.GetComponent<Button>().interactable = true;
            coconButton.GetComponent<Button>().interactable = true;
            attachmentButton.GetComponent<Button>().interactable = true;
        }

        // Final step of the call: advances this handler's own count.
        clickRearEngineSupport++;
    }
}
