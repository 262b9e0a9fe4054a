using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// This script essentially forms the "model" of the MVC programming paradigm. The Board classes
// forms the main component of the model.

// The Board class has a main array of Tile called "array." Each tile is in charge of holding what exists
// on each square of the board. When a Tile is changed, it updates the "visualBoard," which is the visual
// display of the board through the Unity interface.

// For example, when a triangle is given a command to move right, it does so in the actual Board and
// not in the visual board. After it moves in the actually logic part, it calls a function in the Board class
// to update the visualBoard. Following this Model-View-Controller paradigm allows us to easily reset the entire
// level by erasing the model and recreating it from text.


// This is the main controller for gameplay and is attached to the main camea in playingField.unity scene.

// It has the arrays containing all game objects present in the level.

// The functions in this level mainly react to user input such as turnTrianglesRight and jumpTriangles on buttons
// pressed, or gameListener such as enemyHitATriangle.

// Many of the functions react to either user input or the game came listener and then call one or more functions
// in the Board class to effect the menu.

public class LevelController : MonoBehaviour {

	public Tile[] tiles;		// These are the images for the some of the sprites

	// Input codes for the control buttons.
	int JUMP;
	int RIGHT;
	int DOWN;
	int LEFT;	
	
	// These are the visual assets stored in the scene.
	public Texture goalTexture;
	public Texture backgroundTexture;
	public GameObject backgroundPlane;
	
	// These arrays store the game objects. At the end of gameplay, the game objects will be destroyed.
	List<Triangle> triangleArray;
	List<Goal> goalArray;
	List<Enemy> enemyArray;
	List<Powerup> powerUpArray;
	Level lev;
	Board b;
	
	public bool pausePressed;
	
	int levelNum; //What level are we on
	int levelPackNum;
	public ParticleEmitter[] winningParticles;
	
	bool freezeInput; 	// If level is won, then freeze input.
	
	bool isLevelOver;
	bool levelActive;
	bool isPaused;
	bool levelInProgress;
	
	bool levelWon;
	bool levelLost;
	
	// Images for the control buttons
	public Texture JumpTexture;
	public Texture rightImage;
	public Texture leftImage;
	
	// Allows scripts in this update and onGUI environments to update images
	public GameObject pauseMenu;
	public GameObject pauseLabel;
	public GameObject wonLabel;
	public GameObject lostLabel;
	public GameObject creditsLabel;
	
	// Stores number of triangle jumps made during a level
	int jumpCount;
	
	// Stores how much the player will earn when he wins the level
	int levelReward;
	// Consitent size for any GUI.
	public int fontSize;
	
	// Display to player the amount of credits earned
	public TextMesh creditsEarned;
	
	// Use this for initialization
	void Start () {

		// Set the this camera's aspect ratio to 666:1000
		(Camera.allCameras[0]).aspect = (2f/3f);
		
		// Get the persistent params object that stores information between scenes such as the level that the
		// player has selected to play.
		GameObject g = GameObject.Find("PersistentObject");
		Params p = (Params) g.GetComponent("Params");
		
		// fontSize helps us accomodate multiple sizes of iphone
		this.fontSize = (int) (10*Screen.width/222.0);
		
		// Get the particles ready.
		foreach(ParticleEmitter em in winningParticles){
			em.enabled = false;
		}
		
		isLevelOver = false;
		
		// Inform this level controller of what level number we are on.
		levelNum = p.levelNum;


		Level currentLevel = new Level();
		
		// This seems redundant but allows us to differentiate our level packs.

		// Each level pack has a list of each of the levels of each respective level pack as well as a number of credits 
		// to be awarded to the player after each level.
		levelPackNum = p.levelPackNum;
		if (p.levelPackNum == 1){
			LevelPack1 lp = new LevelPack1();
			// Only level pack 1 sets levelReward. For packs 2 and 3 it keeps its default value of
			// 0. Any other pack number leaves currentLevel as an empty new Level().
			currentLevel = lp.getLevel(this.levelNum, this.tiles);
			levelReward = lp.getRewardMoney(this.levelNum);
		}else if (p.levelPackNum == 2){
			LevelPack2 lp = new LevelPack2();
			currentLevel = lp.getLevel(this.levelNum, this.tiles);
		}else if (p.levelPackNum == 3){
			LevelPack3 lp = new LevelPack3();
			currentLevel = lp.getLevel(this.levelNum, this.tiles);
		}
		
		this.triangleArray = currentLevel.triangleArray;
		this.goalArray = currentLevel.goalArray;
		this.powerUpArray = currentLevel.powerupArray;
		this.enemyArray = currentLevel.enemyArray;
		this.b = currentLevel.b;
		this.lev = currentLevel;
		
		// The codes must match the direction values that getTrianglesJumpingOffEdge compares
		// against getDirection(); that method tests the top edge with a literal 0, which equals
		// JUMP here, so renumbering these changes edge detection.
		JUMP = 0;
		RIGHT = 1;
		DOWN = 2;
		LEFT = 3;
		

		freezeInput = false;
		
		// For now, let's initialize the jumpcount to be 0.
		this.jumpCount = 0;

		setUpLevel(currentLevel);
		
		pauseMenu.renderer.enabled = false;
		pauseLabel.renderer.enabled = false;
		wonLabel.renderer.enabled = false;
		lostLabel.renderer.enabled = false;
		creditsLabel.renderer.enabled = false;
		
	}
	
	
	// The unity OnGUI function is used to display the buttons for this particular scene.
	void OnGUI(){
		
		GUIStyle ButStyle = new GUIStyle (GUI.skin.button);

		// The font stored in the resources folder is currently the only good font. Chose it.
		Font customFont = (Font) Resources.Load("Fonts/BOOMBOX", typeof (Font));
		
		ButStyle.font  = customFont;
		ButStyle.fontSize = fontSize;
		
		Color defaultColor = GUI.color;
		
		GameObject g = GameObject.Find("PersistentObject");
		Params p = (Params) g.GetComponent("Params");
		
		//Make GUI unclickable if pause menu is up or level over menu is up.
		if (isPaused | isLevelOver){
			GUI.enabled = false;
		}
		
		//White Bar displaying # of credits 
		int creditBoxWidth = (int)(.25*Screen.width);
		int creditBoxHeight = (int)(.08*Screen.height);
		int creditBoxMargin = (int) (.03*Screen.height);
		
		
		// The color of this fake button needs to not be overwritten
		GUI.backgroundColor = Color.green;
		// Display the amount of credits the player will win upon winning.
		GUI.Label(new Rect(Screen.width-creditBoxWidth-creditBoxMargin,creditBoxMargin, 
			creditBoxWidth,creditBoxHeight), "$" + levelReward.ToString(), ButStyle);
		// Change the screen's color back to the default color.
		GUI.backgroundColor = defaultColor;
		
		
		
		//Bottom controls
		int bottomControlHeight = Screen.height/7;
		int bottomControlWidth = Screen.width/3-5;
		// Three buttons leave four equal gaps: one before each button and one after the last. For
		// example, on a screen 320 pixels wide, each button is 101 pixels and each gap is
		// (320-303)/4, which is 4 after integer division.
		int bottomControlDistance = (Screen.width - 3*bottomControlWidth)/4;	//margin between and before buttons
		int bottomControlFromBottom = 10;
		
		
		// Display the buttons.
		if (GUI.Button(new Rect(bottomControlDistance,Screen.height - bottomControlHeight - bottomControlFromBottom 
		,bottomControlWidth
		,bottomControlHeight)
		,leftImage, ButStyle)){
			handleInput(LEFT);
		}
		
		
		if (GUI.Button(new Rect(2*bottomControlDistance + bottomControlWidth,
			Screen.height - bottomControlHeight - bottomControlFromBottom
			, bottomControlWidth
			, bottomControlHeight),
			"Jump", ButStyle)){
			handleInput(JUMP);
		}
		
		if (GUI.Button(new Rect(3*bottomControlDistance + 2*bottomControlWidth,
			Screen.height - bottomControlHeight - bottomControlFromBottom
			,bottomControlWidth
			,bottomControlHeight),
			rightImage, ButStyle)){
			handleInput(RIGHT);
		}
		
		
		//Top controls
		int backButtonWidth = (int)(.25*Screen.width);
		int backButtonHeight = (int)(.08*Screen.height);
		int backButtonMargin = (int) (.03*Screen.height);
		
		// Set up the way the button will be formatted
		GUI.backgroundColor = defaultColor;
		
		// Back button in upper left
		if (GUI.Button(new Rect(backButtonMargin, 
			backButtonMargin, 
			backButtonWidth,
			backButtonHeight), "Back", ButStyle)){
			p.stopSounds();
			p.playClick1();
			Application.LoadLevel(1);
		}
		
		// Pause button just below Back. Resume undoes what it does.
		if (GUI.Button(new Rect(backButtonMargin, 
			2*backButtonMargin + backButtonHeight, 
			backButtonWidth,
			backButtonHeight), "Pause", ButStyle)){
			pause();
			isPaused = true;
			pauseLabel.renderer.enabled = true;
			pauseMenu.renderer.enabled = true;
		}
		
		// The label in the middle above is a clear background button. Changing to clear so text can be clear.
		GUI.backgroundColor = Color.clear;
		GUI.Label(new Rect(Screen.width/2-(int)(.3*Screen.width)/2, 
			backButtonMargin, 
			(int)(.3*Screen.width), 
			backButtonHeight),
			"Level " + levelNum, ButStyle
			);
		
		// Changing to default.
		GUI.backgroundColor = defaultColor;
		
		// ReEnable GUI clickability.
		GUI.enabled = true;

		
		// If menu paused, set up buttons and text accordingly around specified coordinates.
		if (isPaused){
			int pauseWidth = Screen.width/6;
			int pauseHeight = Screen.height/20;
			int pauseXcoord = Screen.width/2-pauseWidth/2;
			int pauseMargin = Screen.height/3;
			int pauseGap = Screen.height/20;
			
			if (GUI.Button(new Rect(pauseXcoord,pauseMargin, pauseWidth,pauseHeight), "Resume")){
				// resume() restarts the enemies and power-up timers that pause() stopped. isPaused
				// is cleared here so that Update starts running again.
				resume();
				isPaused = false;
				pauseLabel.renderer.enabled = false;
				pauseMenu.renderer.enabled = false;
			}
			if (GUI.Button(new Rect(pauseXcoord,pauseMargin+pauseGap + pauseHeight, pauseWidth, pauseHeight), "Replay")){
				p.stopSounds();
				Application.LoadLevel(2);
			}
			if (GUI.Button(new Rect(pauseXcoord,pauseMargin+ 2*pauseGap + 2*pauseHeight, pauseWidth,pauseHeight), "Menu")){
				p.stopSounds();
				Application.LoadLevel(1);
			}
		}
		
		// If the level is won or lost, showing the menu and replay buttons so that the user can
		// move on.
		if (levelWon || levelLost){
			int LOwidth = Screen.width/3;
			int LOheight = Screen.height/18;
			int LOxCoord = Screen.width/2-LOwidth/2;
			int LOmargin = Screen.height/3;
			int LOgap = Screen.height/20;
			
			//Show menu particles while the level is over
			pauseMenu.renderer.enabled = true;
			//Show words
			wonLabel.renderer.enabled = levelWon;
			lostLabel.renderer.enabled = levelLost;
			creditsLabel.renderer.enabled = levelWon;
			
			if (GUI.Button(new Rect(LOxCoord,LOmargin+LOgap + LOheight, LOwidth,LOheight), "Menu", ButStyle)){
				// Play Sound
				p.stopSounds();
				p.playClick1();
				// Load next scene, usually level selection
				Application.LoadLevel("EmbeddedAds");
			}
			if (GUI.Button(new Rect(LOxCoord,LOmargin+ 2*LOgap + 2*LOheight, LOwidth,LOheight), "Replay", ButStyle)){
				// Play Sound
				p.stopSounds();
				p.playClick2();
				// Reload this level.
				Application.LoadLevel(2);
			}
		}
	}
	
	
	
	//pause all moving objects (triangles and enemies)
	public void pause()
	{
		for (int i = 0; i < enemyArray.Count; i++)
		{
			// Every enemy is cast to ChaseEnemy, so an enemy of any other type in this list would
			// throw an exception here.
			((ChaseEnemy) enemyArray[i]).pause();
		}

		for (int i = 0; i < powerUpArray.Count; i++)
		{
			// Only invincible power-ups are paused; other power-ups are skipped.
			if (powerUpArray[i].isAnInvincible()){
				((InvinciblePowerup) powerUpArray[i]).pause();
			}
		}

		
	}
	
	//resume all paused objects
	public void resume()
	{
		for (int i = 0; i < enemyArray.Count; i++)
		{
			((ChaseEnemy) enemyArray[i]).resume();
		}
	
		for (int i = 0; i < powerUpArray.Count; i++)
		{
			if (powerUpArray[i].isAnInvincible()){
				((InvinciblePowerup) powerUpArray[i]).resume();
			}
		}

	}	

	// Called every frame
	void Update(){
		
		// This check comes before the enemy and power-up updates because endLevel nulls the lists
		// they loop over.
		if (isLevelOver){
			return;
		}
		
		// Stop all game objects if paused.
		if (isPaused){
			return;
		}
		
		// Enemy check for horizontal and vertical hits
		handleEnemies();
		// Loss condition if current move has lost level
		if (checkIfLost()){
			levelOver(false);
		}
		//PowerUp check if we pass one over
		handlePowerUps();
	}
	
	// Draw the visual background of the Board. This is separate from the visual inteface for ll game objects.
	void setUpLevel(Level l){
		for (int i = 0; i < l.b.array.Count; i++){
			l.b.array[i].draw(goalTexture);
		}
	}
	
	// This function only serves the purpose of testing that a Coroutine properly works.
	IEnumerator Example(Level l){
		print(Time.time);
		yield return new WaitForSeconds(5);
		Debug.Log("Done waiting");
		l.triangleArray[1].jump(l.b);
}
	
	
	// Check if player has hit an enemy with a triangle. Only used in main jump loop.
	public void handleTrianglesJumpingOnEnemies(){
		for (int i = 0; i < triangleArray.Count; i++){
			Triangle tri = triangleArray[i];
			Tile r = b.getTile(tri.getPos());
			//If triangle is normal, then die. Else enemy dies.
			if (r.hasEnemy() && !tri.isInvincible()){
				tri.kill();
				Destroy(tri.t);
			}
			else if (r.hasEnemy() && tri.isInvincible())
			{
				// Let the triangle kill the enemy. reallyKill takes it off the tile, so keep hold of it.
				Enemy killed = r.getEnemy();
				killed.reallyKill(b);
				Destroy(killed.e);
			}
		}
	}
	
	// Loss condition if a triangle died from enemy hoizontal and vertical
	public bool checkIfLost(){	
		for (int i = 0; i < triangleArray.Count; i++){
			Triangle tri = triangleArray[i];
			if (tri.isDead()){
				isLevelOver = true;
				return true;
			}
		}
		return false;
	}
	
	// Called when the level is over. Just cleans up in memory the game objects.
	public void endLevel(){
		isLevelOver = true;
		
		// Get rid of these objects in the public arrays.
		triangleArray = null;
		goalArray = null;
		powerUpArray = null;
		enemyArray = null;
		b = null;
		
		freezeInput = true;
	}
	
	
	//Power Up call backs
	// An enemy moves once per waitTime milliseconds, so halving its speed doubles its wait.
	public void halveEnemySpeeds(){
		for (int i = 0; i < enemyArray.Count; i++){
			enemyArray[i].setWaitTime(enemyArray[i].waitTime * 2);
		}
	}
	public void doubleEnemySpeeds(){
		for (int i = 0; i < enemyArray.Count; i++){
			enemyArray[i].setWaitTime(enemyArray[i].waitTime / 2);
		}
	}
	
	
	public void levelOver(bool won){
		
		levelInProgress = false;
		levelWon = won;
		levelLost = !won;
		
		if (won){
			// Get the params to store information about the level. In particular, when the level is won we store
			// into the level a boolean to say that the user finished that level.
			GameObject g = GameObject.Find("PersistentObject");
			Params p = (Params) g.GetComponent("Params");
			
			// Play the winning sound.
			p.playWin();
			
			
			// Get the string of rankings of our levels, which is a big long string with all of the
			// levels that have been won.
			string s = PlayerPrefs.GetString("LevelListPack" + levelPackNum.ToString());
			
			// If the level we just won hasn't been stored, we add the level to the levels that we won.
			if (!s.Contains(" " + levelNum + " ")){
				s = s.Insert(0," " + levelNum + " ");
			}
			
			// Set the value in the System level player preferences to be the modified string.
			PlayerPrefs.SetString("LevelListPack" + levelPackNum.ToString(), s);
			
			// Give the user the reward money of the level.

			if (PlayerPrefs.GetInt("bankMoney", 0) < 99000){
				PlayerPrefs.SetInt("bankMoney",PlayerPrefs.GetInt("bankMoney", 0) + levelReward); 
			}

			//Save player preferences and display the particles
			PlayerPrefs.Save();
			creditsEarned.text = "You gained " + levelReward.ToString() + " credits! ";

			foreach(ParticleEmitter em in winningParticles){
				em.enabled = true;
			}
			

		
		}
	}
	
	// For the triangles who have not jumped yet, what are the locations they will land on
	// after their current queued direction and getting how many steps they are supposed to travel.
	List<int> getNewPositions(){
		List<int> newPositions = new List<int>();
			
		for (int i = 0; i < triangleArray.Count; i++){
			// Each triangle's target is worked out from its own direction and the board size,
			// before any blocking is applied.
			newPositions.Add(triangleArray[i].whereWillIBe(b.getHeight(), b.getWidth()));
		}
		
		return newPositions;
	}
	
	
	// If a triangle jumps off an edge, returm false along with an adjusted jumping to position not off the visual
	// board.
	List<bool> getTrianglesJumpingOffEdge(List<int> newPositions){
		List<bool> canMove = new List<bool>();
		int height = b.getHeight();
		int width = b.getWidth();
		
		// For each triangle.
		for (int i = 0; i < newPositions.Count; i++){
			canMove.Add(true);
			int origPos = triangleArray[i].getPos();
			int direction = triangleArray[i].getDirection();
			
			// If the tile is against the top and will jump off board, prevent jump and create new Position
			// as original position.
			if (origPos % height == 0 && direction == 0){
				canMove[i] = false;
				newPositions[i] = origPos;
			}
			// Check if moving down and against bottom side.
			else if ((origPos+1) % height == 0 && direction == DOWN){
				canMove[i] = false;
				newPositions[i] = origPos;
			}
			// Check if against left edge
			else if (origPos >= 0 && origPos < height && direction == LEFT){
				canMove[i] = false;
				newPositions[i] = origPos;
			}
			// Check if against right edge
			else if (origPos >= width*height - height && origPos < width*height && direction == RIGHT){
				canMove[i] = false;
				newPositions[i] = origPos;
			}
			else{
				// OK to move
			}
			
		}
		return canMove;
	}
	
	// See if a triangle is jumping off the board or into a blocked square. If so, then prevent jump and create
	// newPosition as its original position.
	List<bool> trianglesJumpingIntoInvalidSquare(List<int> newPositions){
		List<bool> canMove = new List<bool>();
		int height = b.getHeight();
		int width = b.getWidth();
		
		
		for (int i = 0; i < newPositions.Count; i++){
			int newArrayPos = newPositions[i];
			canMove.Add(true);
			
			// A target outside 0 to width*height-1 would make getTile fail, so it is caught before
			// the tile lookup.
			if (newArrayPos < 0 || newArrayPos >= width*height){
				canMove[i] = false;
				newPositions[i] = triangleArray[i].getPos();
			}
			else if (b.getTile(newArrayPos).getType() == 1){
				canMove[i] = false;
				newPositions[i] = triangleArray[i].getPos();
			}
			
		}	
		return canMove;
	}
	
	//See if a triangle is jumping into another triangle.
	List<bool> trianglesJumpingIntoEachOther(List<int> newPositions){
		List<bool> isValid = new List<bool>();
		
		// Initialize all flags to be valid moves.
		for (int i = 0; i < triangleArray.Count; i++){
			isValid.Add(true);
		}
		
		// Run til we stop modifying our flags of valid moves.
		bool changed = true;
		while(changed){
			changed = false;
			
			// Check whether we jumped into a "parallel" triangle.
			for (int i = 0; i < newPositions.Count; i++){
				
				List<int> invalidTrianglesWithI = new List<int>();
				int p1Pos = newPositions[i];
				
				// Check other triangles if we will jump into each other.
				for (int j = i+1; j < newPositions.Count; j++){
					if (p1Pos == newPositions[j]){
						invalidTrianglesWithI.Add(j);
					}
				}
				
				// If we will jump into "parallel" traingle, cancel all invalid jump moves where
				// jump will occur and change flag accordingly.
				if (invalidTrianglesWithI.Count != 0){
					isValid[i] = false;
					newPositions[i] = triangleArray[i].getPos();
					
					for (int k = 0; k < invalidTrianglesWithI.Count; k++){
						int invalidTri = invalidTrianglesWithI[k];
						isValid[invalidTri] = false;
						newPositions[invalidTri] = triangleArray[invalidTri].getPos();
					}
					changed = true;
				}
			}
		}
		
		// Check all triangles if we will jump into one another fomr perpendicular motion. Rare that we do but happens
		// spatially.
		for (int i = 0; i < triangleArray.Count; i++){
			int p1Pos = triangleArray[i].getPos();
			
			for (int j = i+1; j < newPositions.Count; j++){
				if (p1Pos == newPositions[j] && triangleArray[j].getPos() == newPositions[i]){
					isValid[i] = false;
					isValid[j] = false;
				}
			}
		}
		
		return isValid;
	}
	
	// Of all triangles, which will be able to move?
	List<bool> whichTrianglesCanMove(){
		
		// The order matters: each check rewrites newPositions for the triangles it blocks, and the
		// next check works on those updated positions.
		List<int> newPositions = getNewPositions();
		
		List<bool> canMoveOffEdge = getTrianglesJumpingOffEdge(newPositions);
		// Iterate newPositions for any changes due to jumping into invalid board squares
		List<bool> canMoveInValidSquare = trianglesJumpingIntoInvalidSquare(newPositions);
		
		//Iterate list of newPositions for repeats
		List<bool> canJumpIntoEachOther = trianglesJumpingIntoEachOther(newPositions);
		List<bool> canMove = new List<bool>();
		
		// Combine three Jump conditions.
		for (int i = 0; i < triangleArray.Count; i++){
			canMove.Add(canMoveOffEdge[i] && canMoveInValidSquare[i] && canJumpIntoEachOther[i]);
		}
		return canMove;
		
	}	
	
	// Come here once per main jump button press. Asynchronously makes all triangles jump.
	private void jumpTriangles(){
		
		List<int> canNotMove = new List<int>();
		List<bool> jumpBooleans = new List<bool>();
		
		List<bool> validTriangles = whichTrianglesCanMove();
		
		// Initialize jump moves.
		for (int i = 0; i < validTriangles.Count; i++){
			if (validTriangles[i]){
				bool started = triangleArray[i].jump(b);
				// A jump that does not finish at once is retried in the loop below until jump()
				// returns true. canNotMove and jumpBooleans are filled together, so the same index
				// i refers to the same triangle in both lists.
				if (!started){
					canNotMove.Add(i);
					jumpBooleans.Add(false);
				}
			}
		}
		
		// Run til all jumpsd finish. Some moves like hole containment cause a triangle to rebound. Any traingle moving will
		// set the while loop timer to be false.
		while(true){
			bool isEmpty = true;
			for (int i = 0; i < canNotMove.Count; i++){
				if (!jumpBooleans[i]){
					jumpBooleans[i] = triangleArray[canNotMove[i]].jump(b);
					isEmpty = false;
				}
			}
			
			// If no triangle moving, end timer.
			if (isEmpty){break;}
			
		}
	}
	
	// Make all triangles synchronously turn right
	private void turnTrianglesRight(){
		for (int i = 0; i < triangleArray.Count; i++){
			triangleArray[i].turnRight(b);
		}
	}
	
	//Make all triangles synchronsouly turn left
	private void turnTrianglesLeft(){
		for (int i = 0; i < triangleArray.Count; i++)
		{
			triangleArray[i].turnLeft(b);
		}
	}


	// If any triangle has a powerup on it, effect the triangle accordingly.
	private void handlePowerUps(){
		// Power-ups are checked every frame in Update and after each jump.
		for (int i = 0; i < powerUpArray.Count; i++){
			powerUpArray[i].go(lev.b, this);
		}		
	}
	
	// If all triangles are dead or on goals
	bool checkIfWonOrLost(){
		return true;
	}
	
	// Win condition if all triangles are on goal tiles
	bool checkIfWon(){
		for (int i = 0; i < triangleArray.Count; i++){
			// The level is won only when every triangle is on a goal tile, which is tile type 2.
			Tile t = b.getTile(triangleArray[i].getPos());
			if (t.getType() != 2){
				return false;
			}
			
		}
		return true;
	}
	
	// DEPRECATED
	private void drawTiles(){
		for(int i = 0; i < b.getHeight()*b.getWidth(); i++){
			b.getTile(i).draw(goalTexture);
		}
	}
	
	// DEPRECATED
	void endTimers(){
	
	}
	
	// React to user input. Different actions if level is won or lost.
	private void handleInput(int input){
		
		if (isLevelOver){
			return;
		}

		if (freezeInput){
			return;
		}
		//Jump
		if (input == JUMP){
			// The count stops at 9999 so it cannot keep growing.
			if (this.jumpCount < 9999){
				this.jumpCount +=1;
			}
			jumpTriangles();
			// Enemy contact is checked after all triangles have landed, so a triangle is tested
			// only where it ends up.
			handleTrianglesJumpingOnEnemies();
			if (checkIfLost()){
				// endLevel sets the triangle, enemy, power-up and board lists to null. The return
				// statements keep handlePowerUps from running on those nulled lists.
				endLevel();
				levelOver(false);
				return;
			}
			if (checkIfWon()){
				endLevel();
				levelOver(true);
				
				return;
			}
			handlePowerUps();
		}
		
		//Make all triangles turn right
		if (input == RIGHT){
			turnTrianglesRight();
		}
		//Make all triangles turn left
		if (input == LEFT){
			turnTrianglesLeft();
		}
		
		return;
			
	}
	
	void handleEnemies(){
		for (int i = 0; i < enemyArray.Count; i++){
			
			// Each enemy gets the full triangle list, so it can chase or hit any triangle on every
			// frame.
			enemyArray[i].go(b, triangleArray);
		}
	}
	
	// Used to see how many jumps it took to win the level.
	int getJumpCount(){
		return jumpCount;
	}
	
	// DEPRECATED
	void freeMemory(){
		
	}
}
