# Darts play sequence: 501, three darts a turn. Lines that start with no keyword are skipped.
# call and waitfor block until the method answers true; fork runs a void method once; an if
# takes the next two lines as its then and else steps.

# Intro: the camera slides to the oche, the scoreboard shows, the names and the host's rules pass.
waitfor SlideCam
fork SetCamPos
fork DeleteExtras
fork SendName
waitfor ReceiveName
if StartAsHisTurn
then goto getoptions
else fork SyncOptions
goto play
[getoptions]
waitfor RecieveOptions

[play]
fork DisplayOptionsOn
if StartAsHisTurn
then goto histurn
else goto myturn

# My turn: aim, hold the left button, swing up and let go.
[myturn]
fork ClearDarts
[mydart]
fork GetADart
waitfor MyThrowStart
waitfor MyThrowEnd
fork ShootMyDart
fork AngleDart
waitfor DartHit
if IsBullsEye
then noop
else goto myscore
waitfor ShowBullsEye
[myscore]
fork AddMyScore
if GameOver
then goto over
else noop
if ThreeDartsThrown
then goto histurn
else goto mydart

# His turn: nobody in practice, controller 1 (or the shared one) at home, the peer online.
[histurn]
if PracticeMode
then goto myturn
else fork ClearDarts
[hisdart]
fork GetADart
if IsNetworkGame
then goto remotedart
else noop
waitfor HisThrowStart
waitfor HisThrowEnd
fork ShootHisDart
fork AngleDart
waitfor DartHit
if IsBullsEye
then noop
else goto hisscore
waitfor ShowBullsEye
[hisscore]
fork AddHisScore
goto hisdone
[remotedart]
waitfor RecieveStart
waitfor RecieveEnd
if IsBullsEye
then noop
else goto remotescore
waitfor ShowBullsEye
[remotescore]
waitfor RecordOpponentScore
[hisdone]
if GameOver
then goto over
else noop
if ThreeDartsThrown
then goto myturn
else goto hisdart

# Game over: Enter or the left button plays again, Esc or the right button leaves. The fade
# lets the button that chose a new game go before the first throw can take it.
[over]
fork DisplayOptionsOff
fork ShowGameOverInstructions
waitfor EscPressed
if WasNotReset
then fork GoToMainMenu
else goto replay
end
[replay]
waitfor FadeOut
waitfor FadeIn
goto play
